/*
 * Declares a parameterless delegate type that returns nothing, for handlers without event data.
 */
namespace OpenNETCF.Desktop.Communication
{
	public delegate void RAPIConnectedHandler();
}
