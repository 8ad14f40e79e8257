// Stand-in for Azure.Core's Optional<T>, which no served package holds: a local that starts as
// default and takes a value of T by assignment.
namespace Azure.Core
{
    /// <summary>
    /// Holds a value of T; Value is T's default when nothing was assigned.
    /// </summary>
    internal readonly struct Optional<T>
    {
        public Optional(T value)
        {
            Value = value;
        }

        public T Value { get; }

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);
    }
}
