/*
 * Builds error codes from Global category bases spaced 1000 apart; nested enums add a small offset
 * to a base, so the thousands digit gives the category, e.g. NotFound.Group = 3000 + 3 = 3003.
 */
namespace ZALRALIO.Core.Constants.Enums
{
    public static class ExceptionEnums
    {
        public enum Global
        {
            Base = 1000,
            Security = 2000,
            NotFound = 3000,
            BadRequest = 4000,
            AlredyExist = 5000,
            OneOfAlreadyExist = 6000,
            Busy = 7000
        }

        public enum Base
        {
            UserValidation = Global.Base + 1,
            PasswordsMustMatch = Global.Base + 2,
            DataBaseServerShutDown = Global.Base + 3,
            /// <summary>
            /// Set as the literal 10061 instead of Global.Base plus an offset, so it falls outside
            /// the 1000 range.
            /// </summary>
            DataBaseConnectionRefused = 10061
        }

        public enum AlredyExist
        {
            Unit = Global.AlredyExist + 2,
            Group= Global.AlredyExist + 4
        }

        public enum NotFound
        {
            User = Global.NotFound + 1,
            Unit = Global.NotFound + 2,
            Group = Global.NotFound + 3,
            Profile = Global.NotFound + 4
        }

        public enum OneOfAlreadyExist
        {
            Unit = Global.OneOfAlreadyExist + 2,
            Profile = Global.OneOfAlreadyExist + 3
        }

        public enum InProgress
        {
            Unit = Global.Busy + 1
        }

        public enum IpAlreadyInUse
        {
            /// <summary>
            /// Literal 8001; Global has no 8000 member to build it from.
            /// </summary>
            Unit = 8001
        }
    }
}
