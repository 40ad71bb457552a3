/*
 * An empty class; the tests round-trip a list of its instances through serialization.
 */
namespace Screenshot_Monitor.Helpers
{
    public class ProjectAssigned
    {
    }
}
