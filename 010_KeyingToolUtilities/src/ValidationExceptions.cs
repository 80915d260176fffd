using System;

namespace KeyingToolUtilities
{
    /// <summary>
    /// A required parameter of a Validator check was null.
    /// </summary>
    public class NullParameterException : ApplicationException
    {
        public NullParameterException(string message) : base(message) { }
    }

    /// <summary>
    /// An age was written with a unit that is not months, weeks or days.
    /// </summary>
    public class BadAgeModifierException : ApplicationException
    {
        public BadAgeModifierException(string message) : base(message) { }
    }

    /// <summary>
    /// An age could not be read.
    /// </summary>
    public class InvalidAgeFormatException : ApplicationException
    {
        public InvalidAgeFormatException(string message) : base(message) { }
    }

    /// <summary>
    /// Two neighbouring values of a list are further apart than the allowed gap.
    /// </summary>
    public class GapException : ApplicationException
    {
        public GapException(string message) : base(message) { }
    }

    /// <summary>
    /// Two neighbouring values of a list are in the wrong order.
    /// </summary>
    public class OrderException : ApplicationException
    {
        public OrderException(string message) : base(message) { }
    }
}
