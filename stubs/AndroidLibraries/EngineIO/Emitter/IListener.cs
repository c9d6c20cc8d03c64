// Stand-in for io.socket.emitter.Emitter.Listener (EngineIO.Emitter.IListener): the type only (named in signatures by part 004).
using Android.Runtime;

namespace EngineIO.Emitter
{
    [Register("io/socket/emitter/Emitter$Listener", "", "EngineIO.Emitter.IListenerInvoker")]
    public interface IListener : IJavaObject
    {
    }
}
