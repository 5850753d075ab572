/*
 * Describes one editor language by its names, lexer and extensions; the toolkit generates a
 * notifying public property, such as LanguageName, from each underscored field.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PowerEditor.Shared.Models.Languages;

public partial class LanguageModel : ObservableObject
{
    [ObservableProperty]
    private string _languageName = string.Empty;

    [ObservableProperty]
    private string _shortName = string.Empty;

    [ObservableProperty]
    private string _longName = string.Empty;

    [ObservableProperty]
    private string _lexer = string.Empty;

    [ObservableProperty]
    private string _extensions = string.Empty;
}
