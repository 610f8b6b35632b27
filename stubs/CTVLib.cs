// Stand-in for the TV ActiveX control's type library (its interop assembly CTVLib),
// which can't be had here: the two interfaces that AxInterop.CTVLib names, with no members.
namespace CTVLib
{
	public interface _DTV
	{
	}

	public interface _DTVEvents
	{
	}
}
