using System;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// Thrown when changes could not be saved to the local database; none of the save is kept.
    /// </summary>
    public class SQLiteSaveException : Exception
    {
        public SQLiteSaveException(string message)
            : base(message)
        {
        }

        public SQLiteSaveException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
