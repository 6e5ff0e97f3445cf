using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace GmpSampleSim
{
  //////////////// CLASS FOR SETTING IMAGES TO THE APPLICATION //////////////////////////
  class DisplayClass
  {
    /// <summary>
    /// The requested image, in this example taken from Resource1 is loaded 
    /// and displayed in the specified PictureBox ccontrol
    /// </summary>
    public void useImagesFromResources(PictureBox m_pbControl, string Resourcename)
    {
      // initialize a new instance of the ResourceManager class for Resource1 
      ResourceManager DemoRM = new ResourceManager("GmpSampleSim.Resource1", Assembly.GetExecutingAssembly());

      // set image in the specified PictureBox control
      m_pbControl.Image = (Bitmap)DemoRM.GetObject(Resourcename);

      // release all storage resources
      DemoRM.ReleaseAllResources();
    }
  }
}
