/*
 * Holds an integer result code together with a string response, both settable.
 */
namespace DalmeLin
{
    public class LicenceAddonsResult
    {
        public int Result { get; set; }
        public string Response { get; set; }
    }
}
