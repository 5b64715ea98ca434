/*
 * Wraps a compiled XAML style definition and keeps one static instance that callers can share.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Negocio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SmallDeviceStyle
    {
        public SmallDeviceStyle()
        {
            // Loads the contents declared in the XAML; without this call the instance stays empty.
            InitializeComponent();
        }

        public static SmallDeviceStyle SharedInstance { get; } = new SmallDeviceStyle();
    }
}
