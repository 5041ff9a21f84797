using System.Diagnostics;
using System.Resources;

[DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ImageResources
{
	private static ResourceManager resourceManagerCache;

	private static System.Globalization.CultureInfo resourceCulture;

	internal ImageResources()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		ResourceManager result;
		if (object.ReferenceEquals(resourceManagerCache, null))
		{
			ResourceManager resourceManager = new ResourceManager(StringResolver.DecodeString(-2052399553), typeof(ImageResources).Assembly);
			resourceManagerCache = resourceManager;
			result = resourceManagerCache;
		}
		else
		{
			result = resourceManagerCache;
		}
		return result;
	}

	internal static System.Globalization.CultureInfo GetResourceCulture()
	{
		return resourceCulture;
	}

	internal static void SetResourceCulture(System.Globalization.CultureInfo culture)
	{
		resourceCulture = culture;
	}

	internal static System.Drawing.Bitmap GetBitmap01()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399591), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap02()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399382), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap03()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399367), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap04()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399401), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap05()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399451), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap06()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399446), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap07()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399425), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap08()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399475), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Icon GetIcon01()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052399471), resourceCulture);
		return (System.Drawing.Icon)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap09()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406941), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Icon GetIcon02()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406922), resourceCulture);
		return (System.Drawing.Icon)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap10()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406975), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap11()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406959), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap12()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052407008), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap13()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406989), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap14()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052407034), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap15()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052407031), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap16()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052407012), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap17()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406802), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}

	internal static System.Drawing.Bitmap GetBitmap18()
	{
		object resource = ImageResources.GetResourceManager().GetObject(StringResolver.DecodeString(-2052406800), resourceCulture);
		return (System.Drawing.Bitmap)resource;
	}
}
