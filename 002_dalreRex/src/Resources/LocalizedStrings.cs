using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[DebuggerNonUserCode]
	internal partial class LocalizedStrings
	{
		private static object resourceMan;

		private static object resourceCulture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LocalizedStrings()
		{
			InitializeRuntime();
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static void InitializeInstance(object o) { }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (resourceMan == null)
				{
					ResourceManager manager = new ResourceManager((string)ResolveLiteral(329548), typeof(LocalizedStrings).Assembly);
					resourceMan = manager;
				}
				return (ResourceManager)resourceMan;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static CultureInfo GetCulture()
		{
			return (CultureInfo)resourceCulture;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static void SetCulture(object a)
		{
			resourceCulture = a;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string GetLocalizedText()
		{
			return (string)GetString(GetResourceManager(), ResolveLiteral(329614), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string GetLocalizedCaption()
		{
			return (string)GetString(GetResourceManager(), ResolveLiteral(329632), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			Startup2.Bootstrapper.uj3vWEezK0GwS();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResolveLiteral(int a)
		{
			return Resources2.StringResources.GetString(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceManager()
		{
			return ResourceManager;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(object a, object b, object c)
		{
			return ((ResourceManager)a).GetString((string)b, (CultureInfo)c);
		}
	}
}
