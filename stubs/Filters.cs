// Stand-in for the DirectShow capture library's DirectX.Capture.Filters (the list of capture devices).
// No registry serves that library and DirectShow does not exist on Linux; FrmOption only constructs it.
namespace DirectX.Capture
{
	public class Filters
	{
	}
}
