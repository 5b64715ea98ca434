using System.Linq;
using System.Reflection;

namespace IxtaZa.Pages {
    
    
    /// <summary>
    /// FidelidadeMainPage
    /// </summary>
    public partial class FidelidadeMainPage : global::Xamarin.Forms.ContentPage {
        private sealed class bf {
            internal object[] parentValues;
            internal FidelidadeMainPage root;
            public bf() {
            }
            internal object LoadDataTemplate() {
                global::Xamarin.Forms.Xaml.BindingExtension colorBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(colorBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 490, 105);
                colorBinding.Path = "Cor1";
                global::Xamarin.Forms.Xaml.BindingExtension descriptionBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 493, 68);
                descriptionBinding.Path = "Descricao";
                global::Xamarin.Forms.Xaml.StaticResourceExtension descriptionStyle;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionStyle = new global::Xamarin.Forms.Xaml.StaticResourceExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 493, 98);
                descriptionStyle.Key = "labelMedioPequenoStyle";
                global::Xamarin.Forms.Xaml.BindingExtension descriptionColorBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionColorBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 494, 68);
                descriptionColorBinding.Path = "Cor2";
                global::Xamarin.Forms.Label descriptionLabel;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionLabel = new global::Xamarin.Forms.Label(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 493, 62);
                global::Xamarin.Forms.Xaml.BindingExtension dateTimeBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 497, 68);
                dateTimeBinding.Path = "DataHora";
                global::Xamarin.Forms.Xaml.StaticResourceExtension dateTimeStyle;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeStyle = new global::Xamarin.Forms.Xaml.StaticResourceExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 497, 95);
                dateTimeStyle.Key = "labelUltraPequenoStyle";
                global::Xamarin.Forms.Xaml.BindingExtension dateTimeColorBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeColorBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 498, 68);
                dateTimeColorBinding.Path = "Cor4";
                global::Xamarin.Forms.Label dateTimeLabel;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeLabel = new global::Xamarin.Forms.Label(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 497, 62);
                global::Xamarin.Forms.StackLayout stackLayout;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(stackLayout = new global::Xamarin.Forms.StackLayout(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 492, 58);
                global::Xamarin.Forms.Frame frame;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(frame = new global::Xamarin.Forms.Frame(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 490, 54);
                global::Xamarin.Forms.ContentView contentView;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(contentView = new global::Xamarin.Forms.ContentView(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 489, 50);
                global::Xamarin.Forms.Internals.NameScope nameScope = new global::Xamarin.Forms.Internals.NameScope();
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(contentView, nameScope);
                contentView.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, global::Xamarin.Forms.Color.Transparent);
                contentView.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(10));
                frame.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 10F);
                frame.SetValue(global::Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
                global::Xamarin.Forms.BindingBase colorBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(colorBinding)).ProvideValue(null);
                frame.SetBinding(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, colorBindingBase);
                stackLayout.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
                global::Xamarin.Forms.BindingBase descriptionBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(descriptionBinding)).ProvideValue(null);
                descriptionLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, descriptionBindingBase);
                global::Xamarin.Forms.Xaml.StaticResourceExtension descriptionStyleExtension = descriptionStyle;
                global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider descriptionStyleServiceProvider = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
                var descriptionStyleValueTargetProvider = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
                                descriptionLabel,
                                stackLayout,
                                frame,
                                contentView}.Concat(parentValues).ToArray(), global::Xamarin.Forms.VisualElement.StyleProperty, nameScope);
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), descriptionStyleValueTargetProvider);
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), descriptionStyleValueTargetProvider);
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver() {
                                    { "", "http://xamarin.com/schemas/2014/forms" },
                                    { "x", "http://schemas.microsoft.com/winfx/2009/xaml" },
                                    { "d", "http://xamarin.com/schemas/2014/forms/design" },
                                    { "mc", "http://schemas.openxmlformats.org/markup-compatibility/2006" },
                                    { "textInputLayout", "clr-namespace:Syncfusion.XForms.TextInputLayout;assembly=Syncfusion.Core.XForms" },
                                    { "comboBox", "clr-namespace:Syncfusion.XForms.ComboBox;assembly=Syncfusion.SfComboBox.XForms" },
                                    { "xForms", "clr-namespace:Syncfusion.SfBusyIndicator.XForms;assembly=Syncfusion.SfBusyIndicator.XForms" },
                                    { "abstractions", "clr-namespace:Plugin.CrossPlatformTintedImage.Abstractions;assembly=Plugin.CrossPlatformTintedImage.Abstractions" },
                                    { "abstractions1", "clr-namespace:ImageCircle.Forms.Plugin.Abstractions;assembly=ImageCircle.Forms.Plugin" },
                                }, typeof(global::IxtaZa.Pages.FidelidadeMainPage.bf).GetTypeInfo().Assembly));
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(493, 98)));
                object descriptionStyleValue = ((global::Xamarin.Forms.Xaml.IMarkupExtension)(descriptionStyleExtension)).ProvideValue(descriptionStyleServiceProvider);
                descriptionLabel.Style = (global::Xamarin.Forms.Style)descriptionStyleValue;
                global::Xamarin.Forms.BindingBase descriptionColorBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(descriptionColorBinding)).ProvideValue(null);
                descriptionLabel.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, descriptionColorBindingBase);
                descriptionLabel.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.WordWrap);
                stackLayout.Children.Add(descriptionLabel);
                global::Xamarin.Forms.BindingBase dateTimeBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(dateTimeBinding)).ProvideValue(null);
                dateTimeLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, dateTimeBindingBase);
                global::Xamarin.Forms.Xaml.StaticResourceExtension dateTimeStyleExtension = dateTimeStyle;
                global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider dateTimeStyleServiceProvider = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
                var dateTimeStyleValueTargetProvider = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
                                dateTimeLabel,
                                stackLayout,
                                frame,
                                contentView}.Concat(parentValues).ToArray(), global::Xamarin.Forms.VisualElement.StyleProperty, nameScope);
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), dateTimeStyleValueTargetProvider);
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), dateTimeStyleValueTargetProvider);
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver() {
                                    { "", "http://xamarin.com/schemas/2014/forms" },
                                    { "x", "http://schemas.microsoft.com/winfx/2009/xaml" },
                                    { "d", "http://xamarin.com/schemas/2014/forms/design" },
                                    { "mc", "http://schemas.openxmlformats.org/markup-compatibility/2006" },
                                    { "textInputLayout", "clr-namespace:Syncfusion.XForms.TextInputLayout;assembly=Syncfusion.Core.XForms" },
                                    { "comboBox", "clr-namespace:Syncfusion.XForms.ComboBox;assembly=Syncfusion.SfComboBox.XForms" },
                                    { "xForms", "clr-namespace:Syncfusion.SfBusyIndicator.XForms;assembly=Syncfusion.SfBusyIndicator.XForms" },
                                    { "abstractions", "clr-namespace:Plugin.CrossPlatformTintedImage.Abstractions;assembly=Plugin.CrossPlatformTintedImage.Abstractions" },
                                    { "abstractions1", "clr-namespace:ImageCircle.Forms.Plugin.Abstractions;assembly=ImageCircle.Forms.Plugin" },
                                }, typeof(global::IxtaZa.Pages.FidelidadeMainPage.bf).GetTypeInfo().Assembly));
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(497, 95)));
                object dateTimeStyleValue = ((global::Xamarin.Forms.Xaml.IMarkupExtension)(dateTimeStyleExtension)).ProvideValue(dateTimeStyleServiceProvider);
                dateTimeLabel.Style = (global::Xamarin.Forms.Style)dateTimeStyleValue;
                global::Xamarin.Forms.BindingBase dateTimeColorBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(dateTimeColorBinding)).ProvideValue(null);
                dateTimeLabel.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, dateTimeColorBindingBase);
                dateTimeLabel.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                dateTimeLabel.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.WordWrap);
                stackLayout.Children.Add(dateTimeLabel);
                frame.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, stackLayout);
                contentView.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, frame);
                return contentView;
            }
        }
    }
}
