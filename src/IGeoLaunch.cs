/*
 * Declares the navigation modes and the platform contract that App calls to start navigation.
 */
namespace OilBirdOracle
{
    public enum GeoLaunchMode
    {
        Geo,
        GMaps,
        NavigateTo
    }

    public interface IGeoLaunch
    {
        void LaunchNavigation(string latitude, string longitude, string name, GeoLaunchMode mode);
    }
}
