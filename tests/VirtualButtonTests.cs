/*
 * Checks that press and release handlers receive exactly the sender and event data they were
 * called with. It captures both arguments into arrays, and the assertions compare those arrays
 * element by element.
 */
using Microsoft.Xna.Framework;
using Norsaren.World.Objects.Components.UI;
using Xunit;

namespace Norsaren.Tests
{
    /// <summary>
    /// Tests of the virtual button delegates.
    /// </summary>
    public class VirtualButtonTests
    {
        [Fact]
        public void HandlersReceiveSenderAndEventData()
        {
            GameComponent Sender = new GameComponent(null);
            VirtualButtonEventArgs Parameters = new VirtualButtonEventArgs();
            // Both stay null unless the handlers run, so a handler that is never called fails the
            // assertions.
            object[] Pressed = null;
            object[] Released = null;
            ButtonPress Press = (Component, Data) => Pressed = new object[] { Component, Data };
            ButtonRelease Release = (Component, Data) => Released = new object[] { Component, Data };

            Press(Sender, Parameters);
            Release(Sender, Parameters);

            Assert.Equal(new object[] { Sender, Parameters }, Pressed);
            Assert.Equal(new object[] { Sender, Parameters }, Released);
        }
    }
}
