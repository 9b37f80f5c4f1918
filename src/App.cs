/*
 * Builds one page of four text entries. Completing the mode entry parses its text into a
 * GeoLaunchMode and passes all four values to whichever IGeoLaunch implementation
 * DependencyService supplies. Latitude and longitude travel as raw, unchecked strings.
 */
using System;
using Xamarin.Forms;

namespace OilBirdOracle
{
    public class App : Application
    {
        public App()
        {
            var latitude = new Entry { Placeholder = "Latitude" };
            var longitude = new Entry { Placeholder = "Longitude" };
            var name = new Entry { Placeholder = "Name" };
            var mode = new Entry { Placeholder = "Mode (" + string.Join(", ", Enum.GetNames(typeof(GeoLaunchMode))) + ")" };
            mode.Completed += (sender, e) =>
            {
                // If parsing fails, launchMode stays at its default, Geo, because Geo is the first
                // member. TryParse is case-sensitive here, so "gmaps" also ends up as Geo.
                Enum.TryParse(mode.Text, out GeoLaunchMode launchMode);
                DependencyService.Get<IGeoLaunch>().LaunchNavigation(latitude.Text, longitude.Text, name.Text, launchMode);
            };
            MainPage = new ContentPage
            {
                Content = new StackLayout
                {
                    Children = { latitude, longitude, name, mode }
                }
            };
        }
    }
}
