/*
 * A rounded, shadowless Frame that works as a button, raising its Clicked event each time a tap is
 * recognised.
 */
using System;
using Xamarin.Forms;

namespace BridgeScoringHelper.Components
{
    public class ButtonLayout : Frame
    {
        public event EventHandler Clicked;

        public ButtonLayout() : base()
        {
            this.CornerRadius = 5;
            this.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // The event args are passed as null, so handlers should not read them.
                    this.Clicked?.Invoke(this, null);
                })
            });
            this.HasShadow = false;
        }
    }
}
