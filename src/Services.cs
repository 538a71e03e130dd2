/*
 * Reads settings from process environment variables. ControlServer returns a key and a numeric
 * author with a success flag, and CommandServer returns four enterprise values as they are, null
 * where a variable is unset.
 */
using static System.Environment;
namespace Digital.SolsaRia.Services
{
    //DES key service
    public class ControlServer
    {
        public bool GetDESKey(out string key, out int author, out string errorMessage)
        {
            key = GetEnvironmentVariable("ETAXII_DESKEY");
            // An unset or non-numeric value makes TryParse fail and leaves author at 0, which does
            // not affect the result.
            int.TryParse(GetEnvironmentVariable("ETAXII_AUTHOR"), out author);
            errorMessage = key is null or "" ? "ETAXII_DESKEY is not set" : null;
            return errorMessage == null;
        }
    }

    //Enterprise info service
    public class CommandServer
    {
        public void GetEnterpriseInfo(out string etaxIIPath, out string userFolder, out string code, out string name)
        {
            etaxIIPath = GetEnvironmentVariable("ETAXII_PATH");
            userFolder = GetEnvironmentVariable("ETAXII_USERFOLDER");
            code = GetEnvironmentVariable("ETAXII_CODE");
            name = GetEnvironmentVariable("ETAXII_NAME");
        }
    }
}
