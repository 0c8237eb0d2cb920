using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace KuNoMail_WindowsClient_Installer.Resources
{
	[DebuggerNonUserCode]
	[CompilerGenerated]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	internal class Resources
	{
		internal static Bitmap Default
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("Default", Resources.resourceCulture);
			}
		}

		internal static Icon KuNoMAIL
		{
			get
			{
				return (Icon)Resources.ResourceManager.GetObject("KuNoMAIL", Resources.resourceCulture);
			}
		}

		internal static byte[] TRUE
		{
			get
			{
				return (byte[])Resources.ResourceManager.GetObject("TRUE", Resources.resourceCulture);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("KuNoMail_WindowsClient_Installer.Resources.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = resourceManager;
				}
				return Resources.resourceMan;
			}
		}

		internal Resources()
		{
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
