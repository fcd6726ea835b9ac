// Stand-in for the Google Mobile Ads plug-in's request and size types (not its code): the
// interfaces of src/GoogleMobileAds/Common take them; no field of theirs is read here.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
