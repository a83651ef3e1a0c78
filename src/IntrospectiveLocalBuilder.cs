using System;
using System.Reflection.Emit;

namespace StrictEmit.Builders
{
    /// <summary>
    /// A builder for local variables.
    /// </summary>
    /// <remarks>
    /// https://msdn.microsoft.com/en-us/library/system.reflection.emit.localbuilder.aspx
    /// </remarks>
    public class IntrospectiveLocalBuilder
    {
        /// <summary>
        /// Gets the type of the local variable.
        /// </summary>
        /// <value>
        /// The type of the local variable.
        /// </value>
        public Type Type { get; private set; }

        /// <summary>
        /// <c>true</c> if the object referred to by the local is pinned in memory; otherwise, <c>false</c>.
        /// </summary>
        /// <value>
        /// <c>true</c> if the object referred to by the local is pinned in memory; otherwise, <c>false</c>.
        /// </value>
        public bool IsPinned { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntrospectiveLocalBuilder" /> class.
        /// </summary>
        public IntrospectiveLocalBuilder()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntrospectiveLocalBuilder" /> class.
        /// </summary>
        /// <param name="type">The type of the local variable.</param>
        /// <param name="isPinned"><c>true</c> if the object referred to by the local is pinned in memory; otherwise, <c>false</c>.</param>
        public IntrospectiveLocalBuilder(Type type, bool isPinned)
        {
            Type = type;
            IsPinned = isPinned;
        }

        /// <summary>
        /// Sets the type of the local variable.
        /// </summary>
        /// <param name="type">The type of the local variable.</param>
        /// <returns>A self reference to the current builder.</returns>
        public IntrospectiveLocalBuilder WithType(Type type)
        {
            // Rejecting null here keeps this setter from storing a null type that would only
            // surface later, when Realize passes it on.
            if (type == null) throw new ArgumentNullException("type");
            Type = type;
            // Returning this lets settings chain, e.g. new
            // IntrospectiveLocalBuilder().WithType(typeof(int)).WithIsPinned(true).
            return this;
        }

        /// <summary>
        /// Sets a value indicating whether the object referred to by the local is pinned in memory.
        /// </summary>
        /// <param name="isPinned"><c>true</c> if the object referred to by the local is pinned in memory; otherwise, <c>false</c>.</param>
        /// <returns>A self reference to the current builder.</returns>
        public IntrospectiveLocalBuilder WithIsPinned(bool isPinned)
        {
            // Every value is accepted; the flag has no effect until Realize declares the local.
            IsPinned = isPinned;
            return this;
        }

        /// <summary>
        /// Realizes the specified builder.
        /// </summary>
        /// <param name="methodBody">The emitter for the Microsoft intermediate language (MSIL) instructions.</param>
        /// <returns>A realized local builder.</returns>
        public LocalBuilder Realize(ILGenerator methodBody)
        {
            if (methodBody == null) throw new ArgumentNullException("methodBody");
            // Type and IsPinned are read at call time, so later With calls affect only later
            // calls. Each call declares a new local, so two calls on one generator give two locals
            // with different indices.
            return methodBody.DeclareLocal(Type, IsPinned);
        }
    }
}
