using System;

namespace Norsaren.World.Objects.Components.UI
{
    /// <summary>
    /// Event data handed to virtual button press and release handlers.
    /// </summary>
    public class VirtualButtonEventArgs : EventArgs
    {
    }
}
