using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Norsaren.Primitives.Math;

namespace Norsaren.World.Objects.Components.UI
{
    /// <summary>
    /// Called when a virtual button is pressed.
    /// </summary>
    /// <param name="Sender">The component whose button was pressed.</param>
    /// <param name="Parameters">The event data for the press.</param>
    public delegate void ButtonPress(IGameComponent Sender, VirtualButtonEventArgs Parameters);

    /// <summary>
    /// Called when a virtual button is released.
    /// </summary>
    /// <param name="Sender">The component whose button was released.</param>
    /// <param name="Parameters">The event data for the release.</param>
    public delegate void ButtonRelease(IGameComponent Sender, VirtualButtonEventArgs Parameters);
}
