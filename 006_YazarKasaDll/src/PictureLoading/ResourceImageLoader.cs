/*
 * Loads one image by name from a resource set embedded in the executing assembly and shows it in a
 * given PictureBox; the resource set's base name comes from StringTable.gbaiDppmyG.
 */
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PictureLoading
{
	internal class ResourceImageLoader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowImage(PictureBox pictureBox, string resourceName)
		{
			ResourceManager resourceManager = new ResourceManager(PD7wBcbEie6SSRdfRC.StringTable.gbaiDppmyG(842), System.Reflection.Assembly.GetExecutingAssembly());
			// GetObject gives null for an unknown name, which clears the box; a resource that is
			// not a Bitmap throws here instead.
			pictureBox.Image = (Bitmap)resourceManager.GetObject(resourceName);
			resourceManager.ReleaseAllResources();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceImageLoader()
		{
			ResourceImageLoader.InitializeBootstrap();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeBootstrap()
		{
			pjCrbVQL8Ae7aHeCXI.AppBootstrap.nwKLueizbQZHu();
		}
	}
}
