/*
 * Exception for a profile that already exists, derived directly from ZalralioException. The
 * single-string constructor treats its argument as a profile name and inserts it into the
 * ProfileAlredyExistExceptionFormat template, while the two-argument form takes a ready message
 * plus an inner exception; the parameterless form uses the fixed resource text.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class OneOfProfilesAlreadyExistsException : ZalralioException
    {
        public OneOfProfilesAlreadyExistsException()
            : base(ExceptionMessages.ProfileAlredyExistException)
        {
        }

        public OneOfProfilesAlreadyExistsException(string profileName)
           : base(string.Format(ExceptionMessages.ProfileAlredyExistExceptionFormat, profileName))
        {
        }

        public OneOfProfilesAlreadyExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected OneOfProfilesAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code, so 6003 is reported even through an ZalralioException
        /// reference.
        /// </summary>
        public override int Code => (int)ExceptionEnums.OneOfAlreadyExist.Profile;
    }
}
