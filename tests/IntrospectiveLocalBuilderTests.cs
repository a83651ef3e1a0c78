/*
 * Checks IntrospectiveLocalBuilder against a real DynamicMethod body: locals realized in turn on
 * one generator get indices 0, 1 and 2, each with the type and pinned flag it was given. A null
 * type or a null method body must throw ArgumentNullException naming that parameter.
 */
using System;
using System.Reflection.Emit;
using StrictEmit.Builders;
using Xunit;

namespace StrictEmit.Tests
{
    public class IntrospectiveLocalBuilderTests
    {
        [Fact]
        public void RealizeDeclaresEachLocalWithItsTypeAndPinnedFlag()
        {
            var method = new DynamicMethod("Echo", typeof(int), new[] { typeof(int) });
            var il = method.GetILGenerator();
            var builder = new IntrospectiveLocalBuilder().WithType(typeof(int)).WithIsPinned(false);

            var first = builder.Realize(il);
            var second = builder.WithType(typeof(string)).WithIsPinned(true).Realize(il);
            var third = new IntrospectiveLocalBuilder(typeof(long), false).Realize(il);

            // Comparing tuples checks type, pinned flag and index in one assertion.
            Assert.Equal((typeof(int), false, 0), (first.LocalType, first.IsPinned, first.LocalIndex));
            Assert.Equal((typeof(string), true, 1), (second.LocalType, second.IsPinned, second.LocalIndex));
            Assert.Equal((typeof(long), false, 2), (third.LocalType, third.IsPinned, third.LocalIndex));

            // Storing the argument into local 0 and loading it back proves the local is usable, so
            // passing 42 returns 42.
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Stloc, first);
            il.Emit(OpCodes.Ldloc, first);
            il.Emit(OpCodes.Ret);
            Assert.Equal(42, ((Func<int, int>)method.CreateDelegate(typeof(Func<int, int>)))(42));
        }

        [Fact]
        public void NullTypeAndNullMethodBodyAreRejected()
        {
            var builder = new IntrospectiveLocalBuilder();

            // ParamName is checked, not just the exception type.
            Assert.Equal("type", Assert.Throws<ArgumentNullException>(() => builder.WithType(null)).ParamName);
            Assert.Equal("methodBody", Assert.Throws<ArgumentNullException>(() => builder.Realize(null)).ParamName);
        }
    }
}
