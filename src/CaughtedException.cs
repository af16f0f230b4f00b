using System;

namespace OlivePress
{
    /// <summary>
    /// An exception whose message is meant for the user: it is shown as it is and not recorded.
    /// </summary>
    public class CaughtedException : Exception
    {
        public CaughtedException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Raised when an expense is saved under an ExpenseID that another expense already holds.
    /// </summary>
    public class DuplicateExpenseIDException : Exception
    {
    }
}
