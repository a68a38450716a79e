/*
 * Internal exception for the Okra.IoC assembly. The static From factory builds its message from a
 * type and the parameter types that were supplied, and the other constructors follow the standard
 * exception pattern.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Okra.IoC
{
    internal class NotEnoughParametersSpecifiedComplaint : Exception
    {
        #region Constructors

        public NotEnoughParametersSpecifiedComplaint() { }

        public NotEnoughParametersSpecifiedComplaint(string message)
            : base(message)
        { }


        public NotEnoughParametersSpecifiedComplaint(string message, Exception innerException)
            : base(message, innerException)
        { }


        protected NotEnoughParametersSpecifiedComplaint(
            SerializationInfo info, 
            StreamingContext context
            ) 
            : base(info, context)
        { }

        #endregion

        public static NotEnoughParametersSpecifiedComplaint From(Type type, Type[] parameters)
        {
            // The expected count is the number of public constructors that type.GetConstructors()
            // returns. For example, two constructors and three parameter types give "Expected 2
            // parameters but 3 were given."
            var message = string.Format(
                "Expected {0} parameters but {1} were given.",
                type.GetConstructors().Count(),
                parameters.Length
                );

            return new NotEnoughParametersSpecifiedComplaint(message);
        }
    }
}
