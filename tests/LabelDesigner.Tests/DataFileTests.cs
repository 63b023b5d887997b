/*
 * RFileRead: the data files that fill labels, a CSV text file and a workbook (two sheets, a header
 * row and a hidden row) read through the CustomClass.Excel wrapper.
 */
using System.IO.Compression;
using System.Text;
using CustomClass;

namespace LabelDesigner.Tests;

public class DataFileTests
{
    [Fact]
    public void CsvRowsAfterTheHeaderAreRead()
    {
        // The Guid in the name gives each run its own file in the shared temp folder.
        string path = Path.Combine(Path.GetTempPath(), "labeldata-" + Guid.NewGuid() + ".csv");
        File.WriteAllText(path, "code,name\n4901234567894,Apple\n4909876543218,Cherry\n");
        using RFileRead reader = new RFileRead();
        List<string> rows = reader.FileRead(path, "", 1, false, 2, 2, 0, false);
        // The returned list keeps the header line at index 0. The trailing newline adds no empty
        // row.
        Assert.Equal(new List<string> { "code,name", "4901234567894,Apple", "4909876543218,Cherry" }, rows);
        // GetData takes the column first and then the row index into that list. Row 1, column 0 is
        // the first code, and row 2, column 1 is "Cherry".
        Assert.Equal("4901234567894", reader.GetData(0, 1, true));
        Assert.Equal("Cherry", reader.GetData(1, 2, true));
        // With no field limit the header line keeps all its names.
        Assert.Equal("code,name", reader.FileRead(path, "", 1, false, 2, 0, 0, false)[0]);
    }

    [Fact]
    public void WorkbookSheetIsReadByNameAndHiddenRowsOnlyWhenAsked()
    {
        string path = Path.Combine(Path.GetTempPath(), "labeldata-" + Guid.NewGuid() + ".xlsx");
        WriteWorkbook(path);
        using RFileRead reader = new RFileRead();
        // Sheet names come back in the order the workbook lists them.
        Assert.Equal(new List<string> { "Sheet1", "Data" }, reader.GetExcelSheetsName(path));

        // With the last argument false, the hidden row 3 (Banana) is skipped. Cells are joined by
        // RFileRead.separator, which is swapped for spaces here so the rows can be compared.
        List<string> visible = reader.FileRead(path, "Data", 1, true, 2, 3, 0, false);
        Assert.Equal(new[] { "Code Name Price", "1001 Apple 100", "1003 Cherry 250" },
            visible.Select(r => r.Replace(RFileRead.separator, " ")).ToArray());

        List<string> all = reader.FileRead(path, "Data", 1, true, 2, 3, 0, true);
        // With hidden rows included, the count is the header plus three data rows, which is 4.
        Assert.Equal(4, all.Count);
        // Index 2 is now the hidden Banana row. Its numeric cell is written as 1.5 and comes back
        // as the text "1.5".
        Assert.Equal(new List<string> { "1002", "Banana", "1.5" }, RFileRead.GetRowData(all, 2, true));

        // A row limit past the last filled row adds no blank rows.
        Assert.Equal(4, reader.FileRead(path, "Data", 1, true, 2, 3, 10, true).Count);
    }

    /// <summary>Writes a minimal .xlsx: "Sheet1", then "Data" whose row 3 is hidden.</summary>
    private static void WriteWorkbook(string path)
    {
        const string ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        // Cells that parse as invariant-culture numbers are written as plain values and the rest
        // as inline strings, so the package needs no shared-strings part. Column letters are 'A'
        // plus the cell index, which only works up to column Z.
        string Row(int r, string hidden, params string[] cells) =>
            $"<row r=\"{r}\"{hidden}>" + string.Concat(cells.Select((c, i) => double.TryParse(c, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _)
                ? $"<c r=\"{(char)('A' + i)}{r}\"><v>{c}</v></c>"
                : $"<c r=\"{(char)('A' + i)}{r}\" t=\"inlineStr\"><is><t>{c}</t></is></c>")) + "</row>";
        string Sheet(params string[] rows) => $"<worksheet xmlns=\"{ns}\"><sheetData>{string.Concat(rows)}</sheetData></worksheet>";
        // These are the minimal package parts: content types, the root relationship to the
        // workbook, and the workbook with its two sheets. The workbook's relationships map rId1
        // and rId2 to sheet1.xml and sheet2.xml, which gives the sheet order Sheet1 then Data.
        var parts = new Dictionary<string, string>
        {
            ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                + "<Override PartName=\"/xl/worksheets/sheet2.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
            ["_rels/.rels"] = $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
            ["xl/workbook.xml"] = $"<workbook xmlns=\"{ns}\" xmlns:r=\"{rel}\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/><sheet name=\"Data\" sheetId=\"2\" r:id=\"rId2\"/></sheets></workbook>",
            ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + $"<Relationship Id=\"rId1\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet1.xml\"/>"
                + $"<Relationship Id=\"rId2\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet2.xml\"/></Relationships>",
            ["xl/worksheets/sheet1.xml"] = Sheet(Row(1, "", "other")),
            ["xl/worksheets/sheet2.xml"] = Sheet(Row(1, "", "Code", "Name", "Price"), Row(2, "", "1001", "Apple", "100"),
                Row(3, " hidden=\"1\"", "1002", "Banana", "1.5"), Row(4, "", "1003", "Cherry", "250")),
        };
        using ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create);
        // In Create mode a ZipArchive lets only one entry stream be open at a time. The using on
        // each writer closes its entry before the next one is created. UTF8Encoding(false) writes
        // no byte-order mark.
        foreach (var part in parts)
        {
            using StreamWriter w = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false));
            w.Write(part.Value);
        }
    }
}
