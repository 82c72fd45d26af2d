// Stands in for the phone: starts App, taps the keys in args, prints the result.
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace BridgeScoringHelper
{
    public class Host : DispatchProxy, ISystemResourcesProvider
    {
        public static void Main(string[] args)
        {
            Device.PlatformServices = Create<IPlatformServices, Host>();
            DependencyService.Register<ISystemResourcesProvider, Host>();
            App.SizeManager = new SizeManager(896, 420);
            var app = new App();
            app.SendStart();
            var labels = app.MainPage.Descendants().OfType<Label>();
            foreach (var key in args)
            {
                var button = (View)labels.First(label => label.Text == key).Parent;
                ((TapGestureRecognizer)button.GestureRecognizers[0]).Command.Execute(null);
            }
            Console.WriteLine(labels.First().Text);
        }

        /// <summary>
        /// Every IPlatformServices call gets an empty assembly array, a default value or null, so
        /// no real platform work is done.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args)
        {
            var type = method.ReturnType;
            return type == typeof(Assembly[]) ? new Assembly[0]
                : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }

        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }
}
