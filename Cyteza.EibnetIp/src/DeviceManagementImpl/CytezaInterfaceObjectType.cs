/*
 * Interface object type numbers; the EIBnet/IP parameter object is 11.
 */
namespace Cyteza.EibnetIp.DeviceManagementImpl
{

	public enum CytezaInterfaceObjectType 
	{
		EibnetIpParameterObject = 11,
	}  
}
