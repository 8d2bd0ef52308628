/*
 * Stand-in for the Windows Shell COM library (Shell32). The program names only the Folder type,
 * as the return type of a method that nothing calls, so the stand-in is that type alone.
 */
namespace Shell32
{
    public interface Folder
    {
    }
}
