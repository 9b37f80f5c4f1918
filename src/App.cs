using Xamarin.Forms;

namespace OilBirdOracle
{
    public class App : Application
    {
        public App()
        {
            MainPage = new ContentPage();
        }
    }
}
