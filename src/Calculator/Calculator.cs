/*
 * Builds a page with one button per key and a label that shows the score. Each tap updates one of
 * three fields (level, tricks or strain), and then the score is worked out again from all three.
 */
using System;
using Xamarin.Forms;
using BridgeScoringHelper.Components;

namespace BridgeScoringHelper.Calculator
{
    public class Calculator : ContentPage
    {
        readonly Label result = new Label { TextColor = Color.White, FontSize = App.SizeManager.FontSize };
        int level = 1, tricks = 7;
        char strain = '♣';

        public Calculator()
        {
            var keys = new FlexLayout();
            foreach (var key in "1234567♣♦♥♠N-+")
            {
                var button = new ButtonLayout { Content = new Label { Text = key.ToString() } };
                button.Clicked += (sender, e) => Tap(key);
                keys.Children.Add(button);
            }
            Content = new StackLayout { Children = { result, keys } };
            // This fills the label before any tap: strain is already ♣, so the label shows "1♣ 7:
            // 70".
            Tap(strain);
        }

        void Tap(char key)
        {
            if (char.IsDigit(key))
            {
                level = key - '0';
                tricks = level + 6;
            }
            else if ("-+".Contains(key))
            {
                // The trick count stays between 0 and 13 however often the + or - key is pressed.
                tricks = Math.Clamp(tricks + (key == '+' ? 1 : -1), 0, 13);
            }
            else
            {
                strain = key;
            }
            int trick = "♣♦".Contains(strain) ? 20 : 30;
            int points = trick * level + (strain == 'N' ? 10 : 0);
            int over = tricks - level - 6;
            // A negative over counts 50 for each missing trick, so 4♥ with 8 tricks scores -100.
            // Otherwise, 4♠ with 10 tricks scores 120 + 0 + 300 = 420, and levels 6 and 7 add 500
            // or 1000.
            int score = over < 0 ? 50 * over : points + trick * over + (points < 100 ? 50 : 300) + Math.Max(0, level - 5) * 500;
            result.Text = $"{level}{strain} {tricks}: {score}";
        }
    }
}
