namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Provides the ability to flow a <see cref="System.Threading.CancellationToken"/> into async enumerable methods accepting a <see cref="System.Threading.CancellationToken"/> as a parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    public sealed class EnumeratorCancellationAttribute : Attribute
    {
    }
}
