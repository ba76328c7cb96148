/*
 * Exception for a profile that cannot be found, derived from ZalralioException rather than
 * ZalralioNotFoundException, so catch blocks for the not-found type do not receive it. The integer
 * constructor formats the profile id into a resource template, and Code reads
 * ExceptionEnums.NotFound.Profile.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class ProfileNotFoundException : ZalralioException
    {
        public ProfileNotFoundException()
            : base(ExceptionMessages.ProfileNotFoundException)
        {
        }

        public ProfileNotFoundException(int profileId)
            : base(string.Format(ExceptionMessages.ProfileNotFoundExceptionFormat, profileId))
        {
        }

        public ProfileNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ProfileNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override int Code => (int)ExceptionEnums.NotFound.Profile;
    }
}
