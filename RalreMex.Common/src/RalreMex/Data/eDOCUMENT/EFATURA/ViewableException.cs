namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    using System;

    /// <summary>An error whose message is meant to be shown to the user as it is.</summary>
    public class ViewableException : Exception
    {
        public ViewableException(string message) : base(message)
        {
        }
    }
}
