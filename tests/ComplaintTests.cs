/*
 * Unit tests that check the exact message text built by two complaint factories: one from a type
 * name alone, one from a type plus the list of parameter types given.
 */
using Okra.IoC;
using Xunit;

namespace Okra.Tests
{
    /// <summary>
    /// The messages of the IoC container's complaints.
    /// </summary>
    public class ComplaintTests
    {
        [Fact]
        public void FriendNotInvitedNamesTheTypeAndTheInviteMethods()
        {
            var complaint = FriendNotInvitedComplaint.For("ILogger");

            // The name passed to For appears inside angle brackets, and any change to the message
            // wording fails this comparison.
            Assert.Equal(
                "The type <ILogger> could not be found. Please install the appropriate type by executing the Invite or InviteAllFriendsOf Methods.",
                complaint.Message);
        }

        [Fact]
        public void NotEnoughParametersCountsPublicConstructorsAndGivenParameters()
        {
            var parameters = new[] { typeof(int), typeof(string), typeof(double) };

            var complaint = NotEnoughParametersSpecifiedComplaint.From(typeof(TwoConstructors), parameters);

            // The 2 equals the number of public constructors on TwoConstructors, and the 3 is the
            // length of parameters.
            Assert.Equal("Expected 2 parameters but 3 were given.", complaint.Message);
        }

        /// <summary>
        /// A type with two public constructors.
        /// </summary>
        private class TwoConstructors
        {
            /// <summary>
            /// Adding or removing a public constructor here changes that count of two.
            /// </summary>
            public TwoConstructors() { }

            public TwoConstructors(int value) { }
        }
    }
}
