/*
 * Declares an empty component class in this namespace that renders nothing.
 */
namespace Jalbetia.UI.Components
{
    public class _Imports : Microsoft.AspNetCore.Components.ComponentBase
    {
    }
}
