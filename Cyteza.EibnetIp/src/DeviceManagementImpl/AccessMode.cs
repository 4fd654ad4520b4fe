/*
 * Access modes as numbered values, with zero meaning undefined.
 */
namespace Cyteza.EibnetIp.DeviceManagementImpl
{

	public enum AccessMode
	{
		Undefined=0,
		None=1,
		Read=2,
		Write=3,
		ReadWrite=4,
	}
}
