using Xamarin.Forms;

// The Material Design Icons font (embedded from Resources/Fonts), named by the pages as
// FontFamily="MaterialFontFamily" for their icon glyphs.
[assembly: ExportFont("materialdesignicons-webfont.ttf", Alias = "MaterialFontFamily")]
