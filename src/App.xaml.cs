/*
 * Sets up the application. In the designer it creates a shared SizeManager, then shows the
 * calculator page as the main page, and on start it registers App Center analytics and crash
 * reporting.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BridgeScoringHelper.Calculator;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace BridgeScoringHelper
{
    public partial class App : Application
    {
        public static SizeManager SizeManager { get; set; }

        public App()
        {
            InitializeComponent();
            // SizeManager is assigned only when the designer is running; at runtime this
            // constructor leaves it unchanged.
            if (DesignMode.IsDesignModeEnabled) {
                SizeManager = new SizeManager(896, 420);
            }
            MainPage = new Calculator.Calculator();
        }

        protected override void OnStart()
        {
            // One key string holds a separate key per platform; App Center uses the one for the
            // current platform.
            AppCenter.Start("ios=YOUR_IOS_APP_SECRET;" +
                  "android=YOUR_ANDROID_APP_SECRET;",
                typeof(Analytics), typeof(Crashes));
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
