// Stands in for SharpTestsEx (fluent assertions), which no registry serves: only what MVCTestOthers' tests call,
// value.Should().Be(expected) and value.Should().Be.EqualTo(expected) on strings.
using System;

namespace SharpTestsEx
{
    public static class Extensions
    {
        public static StringConstraints Should(this string actual)
        {
            return new StringConstraints(actual);
        }
    }

    /// <summary>Should().Be(expected): the invoked Be is this method, since the property that hides it is not invocable.</summary>
    public class StringBeMethod
    {
        protected readonly string actual;

        protected StringBeMethod(string actual)
        {
            this.actual = actual;
        }

        public void Be(string expected)
        {
            new StringBeConstraints(actual).EqualTo(expected);
        }
    }

    public class StringConstraints : StringBeMethod
    {
        internal StringConstraints(string actual) : base(actual)
        {
        }

        public new StringBeConstraints Be
        {
            get { return new StringBeConstraints(actual); }
        }
    }

    public class StringBeConstraints
    {
        private readonly string actual;

        internal StringBeConstraints(string actual)
        {
            this.actual = actual;
        }

        public void EqualTo(string expected)
        {
            if (!string.Equals(actual, expected, StringComparison.Ordinal))
                throw new AssertException(string.Format("Expected: \"{0}\"{1}But was:  \"{2}\"", expected, Environment.NewLine, actual));
        }
    }

    public class AssertException : Exception
    {
        public AssertException(string message) : base(message)
        {
        }
    }
}
