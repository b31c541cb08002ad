// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Database
{
    public partial interface ICursor : Android.Runtime.IJavaObject, System.IDisposable
    {
        int Count { get; }
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        byte[] GetBlob(int columnIndex);
        void Close();
    }
}
