namespace Welririx.AssetManagement.AssetValuation
{
    using System;
    using Welririx.Core;

    /// <summary>
    /// Exceptions for managed code interactions.
    /// </summary>
    public class DepreciationException : System.Exception
    {
        /// <summary>
        /// Result from Inner Exception
        /// </summary>
        public Result InnerResult;

        /// <summary>
        /// Parametered constructor
        /// </summary>
        /// <param name="innerResult">Result object</param>
        public DepreciationException(Result innerResult)
        {
            // The Result is carried as is with no message or inner exception, so callers must read
            // InnerResult to learn what failed.
            InnerResult = innerResult;
        }
    }

    /// <summary>
    /// Exceptions for managed code interactions.
    /// </summary>
    public class DepreciationCriticalException : System.ApplicationException
    {
        /// <summary>
        /// Result from Inner Exception
        /// </summary>
        public Result InnerResult;
        
        /// <summary>
        /// Parametered constructor
        /// </summary>
        /// <param name="innerResult">Result object</param>
        public DepreciationCriticalException(Result innerResult)
        {
            // Derives from ApplicationException, unlike DepreciationException, so handlers
            // catching that type catch this one but not the other.
            InnerResult = innerResult;
        }
    }
}
