/*
 * Exception raised for a duplicate group name. It derives from ZalralioNotFoundException, so a
 * catch for that type also catches it, yet its Code override returns
 * ExceptionEnums.AlredyExist.Group rather than the not-found code. The string constructor formats
 * the group name into a resource template.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Group
{
    public class GroupWithTheSameNameAlreadyExistException : ZalralioNotFoundException
    {
        public GroupWithTheSameNameAlreadyExistException()
            : base(ExceptionMessages.GroupAreadyExistException)
        {
        }

        public GroupWithTheSameNameAlreadyExistException(string groupName)
            : base(string.Format(ExceptionMessages.GroupAreadyExistExceptionFormat, groupName))
        {
        }

        public GroupWithTheSameNameAlreadyExistException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected GroupWithTheSameNameAlreadyExistException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override int Code => (int)ExceptionEnums.AlredyExist.Group;
    }
}
