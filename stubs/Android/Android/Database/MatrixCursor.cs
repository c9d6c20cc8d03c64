// Stand-in for android.database.MatrixCursor: a cursor over rows held in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.Database
{
    [Register("android/database/MatrixCursor", DoNotGenerateAcw = true)]
    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<object[]> rows = new List<object[]>();
        int position = -1;

        public MatrixCursor(string[] columnNames)
        {
            columns = columnNames;
        }

        public void AddRow(object[] columnValues) => rows.Add(columnValues);

        public int Count => rows.Count;
        public int Position => position;
        public int ColumnCount => columns.Length;
        public bool IsAfterLast => position >= rows.Count;
        public bool IsBeforeFirst => position < 0;
        public bool IsClosed { get; private set; }
        public bool IsFirst => position == 0 && rows.Count > 0;
        public bool IsLast => position == rows.Count - 1 && rows.Count > 0;

        public bool MoveToPosition(int p)
        {
            position = Math.Max(-1, Math.Min(p, rows.Count));
            return position >= 0 && position < rows.Count;
        }

        public bool Move(int offset) => MoveToPosition(position + offset);
        public bool MoveToFirst() => MoveToPosition(0);
        public bool MoveToLast() => MoveToPosition(rows.Count - 1);
        public bool MoveToNext() => MoveToPosition(position + 1);
        public bool MoveToPrevious() => MoveToPosition(position - 1);

        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);

        public int GetColumnIndexOrThrow(string columnName)
        {
            var i = GetColumnIndex(columnName);
            if (i < 0)
                throw new Java.Lang.IllegalArgumentException("column '" + columnName + "' does not exist");
            return i;
        }

        public string GetColumnName(int columnIndex) => columns[columnIndex];
        public string[] GetColumnNames() => (string[]) columns.Clone();

        object Value(int columnIndex)
        {
            if (position < 0 || position >= rows.Count)
                throw new Java.Lang.IllegalStateException("Cursor index out of bounds");
            var row = rows[position];
            return columnIndex >= 0 && columnIndex < row.Length ? row[columnIndex] : null;
        }

        public string GetString(int columnIndex) => Value(columnIndex) is object v ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
        public int GetInt(int columnIndex) => Value(columnIndex) is object v ? Convert.ToInt32(v, CultureInfo.InvariantCulture) : 0;
        public long GetLong(int columnIndex) => Value(columnIndex) is object v ? Convert.ToInt64(v, CultureInfo.InvariantCulture) : 0;
        public double GetDouble(int columnIndex) => Value(columnIndex) is object v ? Convert.ToDouble(v, CultureInfo.InvariantCulture) : 0;
        public float GetFloat(int columnIndex) => (float) GetDouble(columnIndex);
        public short GetShort(int columnIndex) => (short) GetInt(columnIndex);
        public byte[] GetBlob(int columnIndex) => Value(columnIndex) as byte[];
        public bool IsNull(int columnIndex) => Value(columnIndex) == null;

        public void Close() => IsClosed = true;
    }
}
