// Stand-in for the maker's SysStartUpHelper (not served). The licence validator is a licence
// server's work: this stand-in refuses every token. Deleting the activation file is done for real.
using System.IO;

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        /// <summary>
        /// Returns the licence type that a token grants: none, for every token.
        /// </summary>
        public static string ValidateJwtToken(string p_strToken, string p_strProductId)
        {
            return string.Empty;
        }

        /// <summary>
        /// Deletes the activation file so that the product is activated again.
        /// </summary>
        public static void DeletePCFFile(string p_strPath)
        {
            if (File.Exists(p_strPath))
                File.Delete(p_strPath);
        }
    }
}
