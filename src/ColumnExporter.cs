/*
 * Turns the rows of an ObjectListView into three renderings, plain text, CSV and HTML, which are
 * built together in one pass and cached by section. Columns come either from all columns or from
 * the display order. Each object becomes one row of column.GetStringValue cells, and an optional
 * header row uses the column titles. GetSection builds only on first use, so after changing the
 * list view, the objects or the flags, call BuildSections again to refresh the cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using BrightIdeasSoftware;

public sealed partial class ColumnExporter
{
    /// <summary>
    /// Per-cell transform handed to AppendRow; a null formatter leaves the cells as they are.
    /// </summary>
    private delegate string ValueFormatter(string value);

    /// <summary>
    /// When true, BuildSections exports AllColumns; otherwise it exports ColumnsInDisplayOrder.
    /// </summary>
    private bool useAllColumns;

    private bool includeHeaders = true;

    private ObjectListView listView;

    /// <summary>
    /// Starts empty, so an exporter given no objects still yields a header row when headers are on.
    /// </summary>
    private IList objects = new ArrayList();

    /// <summary>
    /// Null until the first build, then replaced as a whole by each BuildSections call.
    /// </summary>
    private Dictionary<ExportSection, string> sections;

    public ObjectListView GetListView()
    {
        return listView;
    }

    public void SetListView(ObjectListView value)
    {
        listView = value;
    }

    public IList GetObjects()
    {
        return objects;
    }

    public void SetObjects(IList value)
    {
        objects = value;
    }

    public ColumnExporter()
    {
    }

    /// <summary>
    /// Exports every object the list view currently holds.
    /// </summary>
    public ColumnExporter(ObjectListView listView)
        : this(listView, listView.Objects)
    {
    }

    public ColumnExporter(ObjectListView listView, IEnumerable collection)
    {
        if (listView == null)
        {
            throw new ArgumentNullException(StringResolver.DecodeString(-2052406836));
        }
        if (collection == null)
        {
            throw new ArgumentNullException(StringResolver.DecodeString(-2052406830));
        }
        SetListView(listView);
        SetObjects(ObjectListView.EnumerableToArray(collection, true));
    }

    public bool GetUseAllColumns()
    {
        return useAllColumns;
    }

    public void SetUseAllColumns(bool value)
    {
        useAllColumns = value;
    }

    public bool GetIncludeHeaders()
    {
        return includeHeaders;
    }

    public void SetIncludeHeaders(bool value)
    {
        includeHeaders = value;
    }

    /// <summary>
    /// Builds lazily and then serves cached text, so setter calls made after the first GetSection
    /// have no effect until BuildSections runs again. A section with no stored entry throws
    /// KeyNotFoundException.
    /// </summary>
    public string GetSection(ExportSection section)
    {
        if (sections == null)
        {
            BuildSections();
        }
        return sections[section];
    }

    public void BuildSections()
    {
        IList<OLVColumn> columns = GetUseAllColumns() ? GetListView().AllColumns : GetListView().ColumnsInDisplayOrder;
        StringBuilder textBuilder = new StringBuilder();
        StringBuilder csvBuilder = new StringBuilder();
        // The HTML text opens with a fixed decoded string and is closed after the last row, so
        // every HTML row lies between the two.
        StringBuilder htmlBuilder = new StringBuilder(StringResolver.DecodeString(-2052406868));

        // The header row goes through the same AppendRow calls and formatters as the data rows, so
        // titles are HTML-encoded and CSV-quoted too.
        if (GetIncludeHeaders())
        {
            List<string> headers = new List<string>();
            foreach (OLVColumn column in columns)
            {
                headers.Add(column.Text);
            }
            AppendRow(textBuilder, headers, string.Empty, StringResolver.DecodeString(-2052406850), string.Empty, null);
            AppendRow(htmlBuilder, headers, StringResolver.DecodeString(-2052406906), StringResolver.DecodeString(-2052406889), StringResolver.DecodeString(-2052407193), HtmlEncode);
            AppendRow(csvBuilder, headers, string.Empty, StringResolver.DecodeString(-2052407178), string.Empty, CsvQuote);
        }

        // Each object adds one line to each of the three builders, with cells in the same column
        // order as the headers.
        foreach (object row in GetObjects())
        {
            List<string> values = new List<string>();
            foreach (OLVColumn column in columns)
            {
                values.Add(column.GetStringValue(row));
            }
            AppendRow(textBuilder, values, string.Empty, StringResolver.DecodeString(-2052406850), string.Empty, null);
            AppendRow(htmlBuilder, values, StringResolver.DecodeString(-2052406906), StringResolver.DecodeString(-2052406889), StringResolver.DecodeString(-2052407193), HtmlEncode);
            AppendRow(csvBuilder, values, string.Empty, StringResolver.DecodeString(-2052407178), string.Empty, CsvQuote);
        }

        htmlBuilder.AppendLine(StringResolver.DecodeString(-2052407170));

        // A fresh dictionary means no section from an earlier build survives.
        sections = new Dictionary<ExportSection, string>();
        sections[ExportSection.PlainText] = textBuilder.ToString();
        sections[ExportSection.Csv] = csvBuilder.ToString();
        sections[ExportSection.Html] = htmlBuilder.ToString();
    }

    /// <summary>
    /// Writes the prefix, the values joined by the separator, then the suffix and a newline; for
    /// values a, b, c this gives prefix a sep b sep c suffix. With no values, only the prefix,
    /// suffix and newline appear.
    /// </summary>
    private void AppendRow(StringBuilder builder, IEnumerable<string> values, string prefix, string separator, string suffix, ValueFormatter formatter)
    {
        builder.Append(prefix);
        bool first = true;
        foreach (string value in values)
        {
            if (!first)
            {
                builder.Append(separator);
            }
            // A formatter that returns null makes Append add nothing, so a null cell becomes an
            // empty field.
            builder.Append(formatter == null ? value : formatter(value));
            first = false;
        }
        builder.AppendLine(suffix);
    }

    /// <summary>
    /// Null passes through unchanged, which AppendRow then writes as nothing. Any other value is
    /// wrapped, and occurrences of the opening string inside it are replaced first.
    /// </summary>
    private static string CsvQuote(string value)
    {
        if (value == null)
        {
            return null;
        }
        StringBuilder builder = new StringBuilder(StringResolver.DecodeString(-2052407217));
        builder.Append(value.Replace(StringResolver.DecodeString(-2052407217), StringResolver.DecodeString(-2052407209)));
        builder.Append('"');
        return builder.ToString();
    }

    /// <summary>
    /// Encodes one UTF-16 code unit at a time, so a character outside the Basic Multilingual Plane
    /// yields two numeric references, one for each surrogate.
    /// </summary>
    private static string HtmlEncode(string value)
    {
        if (value == null)
        {
            return null;
        }
        StringBuilder builder = new StringBuilder(value.Length);
        int length = value.Length;
        for (int i = 0; i < length; i++)
        {
            switch (value[i])
            {
                case '<':
                    builder.Append(StringResolver.DecodeString(-2052407202));
                    // Without continue, the character would also be copied raw by the else branch
                    // below, because each of the four is under 160.
                    continue;
                case '>':
                    builder.Append(StringResolver.DecodeString(-2052407261));
                    continue;
                case '"':
                    builder.Append(StringResolver.DecodeString(-2052407256));
                    continue;
                case '&':
                    builder.Append(StringResolver.DecodeString(-2052407237));
                    continue;
            }
            // Above 159 a numeric reference is written; for example, 'é' (233) becomes the decoded
            // prefix, then 233, then ';'. Codes 0 to 159, including control characters, are copied
            // unchanged.
            if (value[i] > 159)
            {
                builder.Append(StringResolver.DecodeString(-2052407281));
                int charCode = value[i];
                builder.Append(charCode.ToString(CultureInfo.InvariantCulture));
                builder.Append(';');
            }
            else
            {
                builder.Append(value[i]);
            }
        }
        return builder.ToString();
    }
}
