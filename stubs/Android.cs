// Stand-in for Android and Xamarin.Forms' Android platform, which need a device.
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Content.Context
    {
        protected virtual void OnCreate(OS.Bundle bundle)
        {
        }

        /// <summary>
        /// Android has no static Main, because the system creates and starts activities itself.
        /// This stub instead constructs MainActivity and calls OnCreate with a null bundle.
        /// </summary>
        static void Main()
        {
            new OilBirdOracle.Droid.MainActivity().OnCreate(null);
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public void StartActivity(Intent intent)
        {
            // Real Android launches the matching app and throws ActivityNotFoundException only
            // when nothing can handle the intent. This stub judges that from the comma-separated
            // ANDROID_PACKAGES list instead and just prints the intent.
            var installed = (Environment.GetEnvironmentVariable("ANDROID_PACKAGES") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
            if (installed.Length == 0 || intent.Package != null && !installed.Contains(intent.Package))
            {
                throw new InvalidOperationException();
            }
            Console.WriteLine($"START act={intent.Action} dat={intent.Data} pkg={intent.Package}");
        }
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public string Action, Package;
        public Net.Uri Data;

        public Intent()
        {
        }

        public Intent(string action, Net.Uri data)
        {
            Action = action;
            Data = data;
        }

        public void SetPackage(string package)
        {
            Package = package;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }
}

namespace Android.Net
{
    public class Uri
    {
        string text;

        public static Uri Parse(string text) => new Uri { text = text };

        public override string ToString() => text;
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
}

namespace Android.Views
{
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short
    }

    public class Toast
    {
        string text;

        public static Toast MakeText(Content.Context context, string text, ToastLength duration) => new Toast { text = text };

        /// <summary>
        /// Prints the text instead of showing it on screen. The duration is ignored.
        /// </summary>
        public void Show() => Console.WriteLine("TOAST " + text);
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Android.Content.Context Context { get; private set; }

        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, PlatformServices>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, PlatformServices>());
        }
    }

    public class PlatformServices : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
        {
            "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
            "GetSystemResources" => new ResourceDictionary(),
            _ => Activator.CreateInstance(method.ReturnType)
        };
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        /// <summary>
        /// Instead of displaying the page, this cycles through its entries, filling each from a
        /// console line and firing Completed. It returns when input ends.
        /// </summary>
        public void LoadApplication(Application application)
        {
            var entries = application.MainPage.Descendants().OfType<Entry>().ToList();
            while (true)
            {
                foreach (var entry in entries)
                {
                    Console.Write(entry.Placeholder + ": ");
                    if ((entry.Text = Console.ReadLine()) == null)
                    {
                        return;
                    }
                    entry.SendCompleted();
                }
            }
        }
    }
}
