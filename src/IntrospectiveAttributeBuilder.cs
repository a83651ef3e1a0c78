/*
 * Declares a public class with no members; only its implicit parameterless constructor exists.
 */
namespace StrictEmit.Builders
{
    public class IntrospectiveAttributeBuilder
    {
    }
}
