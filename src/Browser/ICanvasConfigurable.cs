/*
 * Declares two contracts: one for objects that accept canvas emulation settings, one for objects
 * with a readable, writable canvas miss mode.
 */
using ZennoLab.CommandCenter;
using ZennoLab.InterfacesLibrary.Enums.Browser;

namespace IServer.Browser
{
    public interface ICanvasConfigurable
    {
        void SetCanvasEmulationSettings(CanvasEmulationSettings settings);
    }

    public interface ISuperCanvasInstance
    {
        CanvasMissModeEnum CanvasMissMode { get; set; }
    }

}
