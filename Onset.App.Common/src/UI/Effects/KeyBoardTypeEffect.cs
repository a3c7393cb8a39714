using System.Linq;
using Xamarin.Forms;

namespace OnsetApp.UI.Effects
{
    /// <summary>
    /// The keyboards an entry can ask the platform for beyond Xamarin.Forms' own (a numeric pad with a
    /// decimal point).
    /// </summary>
    public enum KeyBoardType
    {
        Default,
        Decimal
    }

    /// <summary>
    /// Attached KeyBoardType: setting it on an entry adds the platform effect that shows that
    /// keyboard (resolved as "Onset.KeyBoardTypeEffect"; without a platform effect nothing changes).
    /// </summary>
    public class KeyBoardTypeEffect : RoutingEffect
    {
        public static readonly BindableProperty KeyBoardTypeProperty = BindableProperty.CreateAttached("KeyBoardType", typeof(KeyBoardType), typeof(KeyBoardTypeEffect), KeyBoardType.Default, propertyChanged: OnKeyBoardTypeChanged);

        public KeyBoardTypeEffect() : base("Onset.KeyBoardTypeEffect")
        {
        }

        public static KeyBoardType GetKeyBoardType(BindableObject view)
        {
            return (KeyBoardType)view.GetValue(KeyBoardTypeProperty);
        }

        public static void SetKeyBoardType(BindableObject view, KeyBoardType value)
        {
            view.SetValue(KeyBoardTypeProperty, value);
        }

        private static void OnKeyBoardTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is Element element))
                return;

            var effect = element.Effects.OfType<KeyBoardTypeEffect>().FirstOrDefault();
            if ((KeyBoardType)newValue == KeyBoardType.Default)
            {
                if (effect != null)
                    element.Effects.Remove(effect);
            }
            else if (effect == null)
            {
                element.Effects.Add(new KeyBoardTypeEffect());
            }
        }
    }
}
