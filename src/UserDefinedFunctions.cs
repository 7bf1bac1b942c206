/*
 * Exposes a SQL Server CLR scalar function that encodes a string with one code page and decodes
 * the same bytes with another.
 */
using System;
using System.Text;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Jet.DataManager.Functions
{
    public class UserDefinedFunctions
    {
        [Microsoft.SqlServer.Server.SqlFunction]
        public static SqlString ChangeEncoding(SqlString input, int sourceCodePage, int targetCodePage)
        {
            // NULL input returns NULL before any code page is looked up.
            if (input.IsNull)
                return SqlString.Null;

            Encoding sourceCode = Encoding.GetEncoding(sourceCodePage);
            Encoding targetCode = Encoding.GetEncoding(targetCodePage);

            // The bytes are not converted; decoding them as the target code page changes every
            // character the two pages map differently.
            Byte[] newCode = sourceCode.GetBytes(input.ToString());

            return new SqlString(targetCode.GetString(newCode));
        }
    };
}
