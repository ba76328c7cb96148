/*
 * One-method contract that takes an exception and answers with a bool.
 */
using System;

namespace ZALRALIO.Core.Helpers.Interfaces
{
    public interface IDBHelper
    {
        bool CheckIfDBExceptionAndLogExceptionForUser(Exception exception);
    }
}
