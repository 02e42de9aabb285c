/*
 * Declares an empty, sealed internal attribute type in the Microsoft.CodeAnalysis namespace.
 */
namespace Microsoft.CodeAnalysis;

#pragma warning disable CS1591, CS0419, RS0016, RS0041, RS0042

internal sealed class EmbeddedAttribute : System.Attribute
{
}
