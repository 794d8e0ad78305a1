// Stand-in for IWshRuntimeLibrary, the COM interop assembly of the Windows Script Host, which cannot be
// had here. It holds only the types ZenriVik names (WshShell, WshShellClass) and no behaviour.
namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
    }

    public class WshShellClass : WshShell
    {
    }
}
