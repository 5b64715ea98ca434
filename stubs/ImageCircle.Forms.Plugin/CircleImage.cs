// Stand-in for the ImageCircle plug-in (not served): an Image, drawn round on a phone.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image
    {
    }
}
