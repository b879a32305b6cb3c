// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel). Excel is a host program that
// cannot run here and its interop assembly is not served, so this declares only the types and members
// src/ExcelSettingForm.cs uses, letting the form build unchanged. Nothing implements them: the form gets
// its objects through COM activation of Excel, which fails where Excel is not installed.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
    }

    public interface Workbook
    {
        string FullName { get; }
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
        void Save();
    }

    public interface Sheets : System.Collections.IEnumerable
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        string Name { get; }
        Range Cells { get; }
        bool ProtectContents { get; }
        void Select(object Replace);
    }

    public interface Range
    {
        object this[object RowIndex, object ColumnIndex] { get; }
        object Text { get; }
        object Locked { get; }
        Interior Interior { get; }
        object Value { get; }
        void set_Value(object RangeValueDataType, object value);
        // Excel's Resize is an indexed property (Resize[rows, columns]); C# declares that through a
        // property whose type has the indexer.
        RangeResize Resize { get; }
    }

    public interface RangeResize
    {
        Range this[object RowSize, object ColumnSize] { get; }
    }

    public interface Interior
    {
        object Color { get; set; }
        object ColorIndex { get; set; }
    }
}
