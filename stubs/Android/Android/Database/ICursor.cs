// Stand-in for android.database.Cursor (Android.Database.ICursor): rows of a query, read column by column.
using System;
using Android.Runtime;

namespace Android.Database
{
    [Register("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
    public interface ICursor : IJavaObject, IDisposable
    {
        int Count { get; }
        int Position { get; }
        int ColumnCount { get; }
        bool IsAfterLast { get; }
        bool IsBeforeFirst { get; }
        bool IsClosed { get; }
        bool IsFirst { get; }
        bool IsLast { get; }

        bool Move(int offset);
        bool MoveToFirst();
        bool MoveToLast();
        bool MoveToNext();
        bool MoveToPrevious();
        bool MoveToPosition(int position);

        int GetColumnIndex(string columnName);
        int GetColumnIndexOrThrow(string columnName);
        string GetColumnName(int columnIndex);
        string[] GetColumnNames();

        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        long GetLong(int columnIndex);
        double GetDouble(int columnIndex);
        float GetFloat(int columnIndex);
        short GetShort(int columnIndex);
        byte[] GetBlob(int columnIndex);
        bool IsNull(int columnIndex);

        void Close();
    }
}
