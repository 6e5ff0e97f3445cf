using System.Windows.Forms;

namespace GmpSampleSim
{
  //////////////// PROVIDE ERROR HANDLING //////////////////////////
  class ErrorClass
  {
    /// <summary>
    /// Retrieves the error message text for the given error code
    /// </summary>
    /// <param name="errorCode">error code to look up</param>
    public static void DisplayErrorMessage(uint errorCode)
    {
      // byte-array to receive the error message
      byte[] message = new byte[256];

      // get error message 
      GMPSmartDLL.GetErrorMessage(errorCode, message);

      // show error message
      MessageBox.Show(GMP_Tools.SetEncoding(message).Split('\0')[0]);
    }
  }
}
