/*
 * Opens a map or navigation app at a coordinate on Android, and the assembly attribute registers
 * the class with the Xamarin.Forms dependency service so shared code can reach it through
 * IGeoLaunch. LaunchNavigation picks one of three builders by mode, and each wraps a URI in a view
 * intent, with latitude and longitude pasted in unchanged. If starting the activity throws, a
 * short toast is shown instead.
 */
using Android.Widget;
using Xamarin.Forms;
using Android.Content;
using Android.Net;
using Android.Content.PM;

[assembly: Xamarin.Forms.Dependency(typeof(OilBirdOracle.Droid.GeoLaunchAndroid))]

namespace OilBirdOracle.Droid
{
    class GeoLaunchAndroid : IGeoLaunch
    {
        public GeoLaunchAndroid()
        {
        }

        public async void LaunchNavigation( string latitude, string longitude, string name,GeoLaunchMode mode)
        {
            Intent intent =new Intent();
            switch (mode)
            {
                // Any mode not listed falls through to the geo: URI.
                default:
                case GeoLaunchMode.Geo:
                    intent = toGeoIntent(latitude, longitude); 
                    break;
                case GeoLaunchMode.GMaps:
                    intent = toGMapsIntent(latitude, longitude, name); 
                    break;
                case GeoLaunchMode.NavigateTo:
                    intent = toNavIntent(latitude, longitude);     
                    break;

            }

            try
            {
                Forms.Context.StartActivity(intent);
           }

            catch
            {
                Toast.MakeText(Forms.Context, "No Maps Program Available", ToastLength.Short).Show();
            }
        }

        public Intent toGeoIntent(string latitude, string longitude)
        {
            // The point is used as both centre and query, e.g. "geo:1.5,2.5?q=1.5,2.5".
            var geoUri = Android.Net.Uri.Parse("geo:" + latitude + ","+ longitude + "?q=" + latitude + "," + longitude);
            var mapIntent = new Intent(Intent.ActionView, geoUri);

            return mapIntent;
        }

        public Intent toGMapsIntent(string latitude, string longitude, string name)
        {
            // Only the name is URL-encoded, as a label in parentheses, e.g. "Cave A" becomes
            // "(Cave+A)".
            var geoUri = Android.Net.Uri.Parse("https://maps.google.com/maps?q=" + latitude + "," + longitude + "(" + System.Net.WebUtility.UrlEncode(name) + ")");
            var mapIntent = new Intent(Intent.ActionView, geoUri);
            // Limits the intent to the Google Maps app, so without it the toast appears.
            mapIntent.SetPackage("com.google.android.apps.maps");

            return mapIntent;
        }

        public Intent toNavIntent(string latitude, string longitude)
        {
            var geoUri = Android.Net.Uri.Parse("google.navigation:q=" + latitude + "," + longitude);
            var mapIntent = new Intent(Intent.ActionView, geoUri);
           
            return mapIntent;
        }
    }
}
