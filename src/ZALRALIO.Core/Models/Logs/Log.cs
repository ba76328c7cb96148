/*
 * Plain log record: message, exception text, numeric level, a properties string and the time it
 * was raised.
 */
using System;

namespace ZALRALIO.Core.Models.Logs
{
    public class Log
    {
        public string Message { get; set; }

        public string Exception { get; set; }

        public int Level { get; set; }

        public string Properties { get; set; }

        public DateTime RaiseDate { get; set; }
    }
}
