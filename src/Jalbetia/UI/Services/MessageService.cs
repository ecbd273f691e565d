/*
 * Shows info, success, error and warning messages by calling functions of a JavaScript module. The
 * module is imported lazily on the first call, shared by every later call, and released on
 * disposal; each call returns the string the script gives back.
 */
using Microsoft.JSInterop;

namespace Jalbetia.UI.Services;

public class MessageService : IAsyncDisposable
{
    readonly Lazy<Task<IJSObjectReference>> moduleTask;
    /// <summary>
    /// Duration passed to the script when the caller gives none; Error and Warning also accept
    /// null, which is passed on as null.
    /// </summary>
    const int defaultDuration = 3;
    public MessageService(IJSRuntime jsRuntime)
    {
        moduleTask = new(() => jsRuntime.InvokeAsync<IJSObjectReference>(
            "import", "./_content/Jalbetia.UI/scripts/MessageService.js").AsTask());
    }
    public async ValueTask<string> Info(string messageText, int messageDuration = defaultDuration)
    {
        var module = await moduleTask.Value;
        return await module.InvokeAsync<string>("message.info", messageText, messageDuration);
    }
    public async ValueTask<string> Success(string messageText, int messageDuration = defaultDuration)
    {
        var module = await moduleTask.Value;
        return await module.InvokeAsync<string>("message.success", messageText, messageDuration);
    }
    public async ValueTask<string> Error(string messageText, int? messageDuration = defaultDuration)
    {
        var module = await moduleTask.Value;
        return await module.InvokeAsync<string>("message.error", messageText, messageDuration);
    }
    public async ValueTask<string> Warning(string messageText, int? messageDuration = defaultDuration)
    {
        var module = await moduleTask.Value;
        return await module.InvokeAsync<string>("message.warning", messageText, messageDuration);
    }
    public async ValueTask DisposeAsync()
    {
        // Disposal imports nothing if no message was ever shown; if the import failed, awaiting it
        // here rethrows that failure.
        if (moduleTask.IsValueCreated)
        {
            var module = await moduleTask.Value;
            await module.DisposeAsync();
        }
    }
}
