/*
 * Loads a named bitmap from this assembly's embedded resources into a PictureBox. The resource
 * base name is fetched by numeric id through GetStringById.
 */
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ImageLoading
{
    internal class PictureLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowResourceImage(PictureBox pictureBox, string resourceName)
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(GetStringById(842),
                Assembly.GetExecutingAssembly()
            );
            // The cast throws if the resource exists but is not a Bitmap, while a missing name
            // gives null and clears the picture box.
            pictureBox.Image = (Bitmap)resources.GetObject(resourceName);
            resources.ReleaseAllResources();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetStringById(int id)
        {
            return (string)BL6e6s4FAD5vjsEfKA.kH9tY2ojqoI1diYusr.QpB7DbtPfA(id);
        }
    }
}
