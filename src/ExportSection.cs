/// <summary>
/// The three texts that ColumnExporter builds from a list.
/// </summary>
public enum ExportSection
{
    PlainText,
    Csv,
    Html
}
