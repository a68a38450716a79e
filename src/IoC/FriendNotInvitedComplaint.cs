using System;
using System.Runtime.Serialization;

namespace Okra.IoC
{
    /// <summary>
    /// This exception is thrown when the user is trying to resolve an implmenetation
    /// of a property that your Okra plugin depends upon, but has not 
    /// invited to your IoC container kernel.
    /// </summary>
    public class FriendNotInvitedComplaint : Exception
    {
        public string Name { get; set; }
        public FriendNotInvitedComplaint(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Needed to rebuild the exception from serialized data.
        /// </summary>
        protected FriendNotInvitedComplaint(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public FriendNotInvitedComplaint()
        { }

        public FriendNotInvitedComplaint(string message)
            : base(message)
        { }

        /// <summary>
        /// The message points the caller to Invite or InviteAllFriendsOf; a null typeName leaves
        /// the angle brackets empty.
        /// </summary>
        public static FriendNotInvitedComplaint For(string typeName)
        {
            var message = string.Format(
                "The type <{0}> could not be found. Please install the appropriate type by executing the Invite or InviteAllFriendsOf Methods.",
                typeName
                );

            return new FriendNotInvitedComplaint(message);
        }
    }
}
