namespace Comparison
{
    /// <summary>
    /// The type of PackageComparers.CurrentRegisterCode. Nothing in the SDK reads or writes that
    /// field, so the type holds nothing.
    /// </summary>
    internal sealed class RegisterCode
    {
    }
}
