/*
 * Not-found exception for groups, derived from ZalralioNotFoundException so handlers catching that
 * type also receive it. Constructors either use a fixed resource message, format the group id into
 * a resource template, or wrap an inner exception with a given message; Code returns a literal
 * number rather than an ExceptionEnums member.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Group
{
    public class GroupNotFoundException : ZalralioNotFoundException
    {
        public GroupNotFoundException()
            : base(ExceptionMessages.GroupNotFoundException)
        {
        }

        public GroupNotFoundException(int groupId)
            : base(string.Format(ExceptionMessages.GroupNotFoundExceptionFormat, groupId))
        {
        }

        public GroupNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected GroupNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the parent Code. It shares 3002 with UnitNotFoundException.
        /// </summary>
        public override int Code => 3002;
    }
}
