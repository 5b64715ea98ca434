// Stand-in for the MaskedEntry control (not served): an Entry that keeps its Mask; the text is taken as typed.
namespace Xamarin.Forms.MaskedEntry
{
    public class MaskedEntry : Entry
    {
        public string Mask { get; set; }
    }
}
