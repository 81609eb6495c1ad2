// Stand-in for the Soomla package's root namespace (the game writes `using Soomla;`). It does not
// reach the real store; the store stand-in is in Store.cs.
namespace Soomla
{
    internal static class SoomlaNamespace { }
}
