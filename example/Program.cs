using System;
using System.Reflection.Emit;
using StrictEmit.Builders;

// Declares one local per argument (TYPE or TYPE:pinned) on one method body and prints each.
var il = new DynamicMethod("Example", null, Type.EmptyTypes).GetILGenerator();
foreach (var arg in args)
{
    var name = arg.EndsWith(":pinned") ? arg[..^7] : arg;
    try
    {
        var local = new IntrospectiveLocalBuilder()
            .WithType(Type.GetType(name))
            .WithIsPinned(name != arg)
            .Realize(il);
        Console.WriteLine($"local {local.LocalIndex}: {local.LocalType}, pinned: {local.IsPinned}");
    }
    catch (ArgumentNullException e)
    {
        Console.WriteLine($"{arg}: {e.Message}");
    }
}
