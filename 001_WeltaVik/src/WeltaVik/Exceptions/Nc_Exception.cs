/*
 * Declares an exception type that only forwards a message to System.Exception.
 */
namespace WeltaVik.Exceptions
{
    public class Nc_Exception : System.Exception
    {
        public Nc_Exception(string message) : base(message)
        {
        }
    }
}
