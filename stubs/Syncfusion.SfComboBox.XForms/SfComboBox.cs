// Stand-in for Syncfusion's SfComboBox (vendor package not served): a view that holds its items
// (DataSource), the chosen one (SelectedItem) and shows each through DisplayMemberPath.
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public enum SuggestionMode { StartsWith, Contains }

    /// <summary>
    /// Draws no drop-down and neither filters nor edits: AllowFiltering, SuggestionMode and
    /// IsEditableMode are only stored, unlike in the Syncfusion combo box.
    /// </summary>
    public class SfComboBox : View
    {
        public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfComboBox), null);
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfComboBox), null, BindingMode.TwoWay);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfComboBox), Color.Default);

        public IEnumerable DataSource { get => (IEnumerable)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public string DisplayMemberPath { get; set; }
        public double TextSize { get; set; }
        public string LoadMoreText { get; set; }
        public bool IsEditableMode { get; set; }
        public bool AllowFiltering { get; set; }
        public SuggestionMode SuggestionMode { get; set; }
    }
}
