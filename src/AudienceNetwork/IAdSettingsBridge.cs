/*
 * Internal bridge contract for ad settings: registering test devices and a URL prefix.
 */
namespace AudienceNetwork
{
	internal interface IAdSettingsBridge
	{
  	void addTestDevice(string deviceID);

        void setUrlPrefix(string urlPrefix);
	}
}
