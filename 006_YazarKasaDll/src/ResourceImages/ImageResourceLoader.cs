/*
 * Loads an image by name from the executing assembly's embedded resources and shows it in the
 * given picture box.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace ResourceImages
{
    class ImageResourceLoader
    {
        public void LoadPictureFromResource(PictureBox o, string s)
        {
            ResourceManager resourceManager;
            resourceManager = new ResourceManager("gZjJmfG0KsI5DuekDt.Resource1", Assembly.GetExecutingAssembly());
            // A missing name yields null and clears the picture, while a resource that is not a
            // bitmap throws at the cast.
            o.Image = (System.Drawing.Bitmap)resourceManager.GetObject(s);
            resourceManager.ReleaseAllResources();
        }
    }
}
