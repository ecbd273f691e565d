/*
 * Adds a string attribute only when it has a value, so null and empty strings leave the attribute
 * out of the markup.
 */
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

internal static class RenderTreeBuilderExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void AddAttributeIfNotNullOrEmpty(this RenderTreeBuilder builder, int sequence, string name, string? value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            builder.AddAttribute(sequence, name, value);
        }
    }
}
