/*
 * Runs each Box operation once on integer and byte boxes, then calls press and release handlers
 * directly with a bare component, printing every result to the console.
 */
using System;

using Microsoft.Xna.Framework;
using Norsaren.Primitives.Math;
using Norsaren.World.Objects.Components.UI;

namespace Example
{
    /// <summary>
    /// Uses each job of the library once and prints what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Box<int> Box = new Box<int>(2, 4, 6, 10, 20, 30);
            Console.WriteLine($"Edges: Left {Box.Left}, Right {Box.Right}, Top {Box.Top}, Bottom {Box.Bottom}, Back {Box.Back}, Front {Box.Front}");

            // The size is read before the new one is set, so the later equality check against
            // 10x20x30 tests this earlier value, while X stays 2.
            Size3D<int> Size = Box.Size;
            Box.Size = new Size3D<int>(1, 2, 3);
            Console.WriteLine($"Size: was {Size.Width}x{Size.Height}x{Size.Depth}, set to {Box.Width}x{Box.Height}x{Box.Depth}, X still {Box.X}");

            Console.WriteLine($"Equals: box {Box.Equals(new Box<int>(2, 4, 6, 1, 2, 3))}, size {Size.Equals(new Size3D<int>(10, 20, 30))}");
            Console.WriteLine($"Intersects: {Box.Intersects(new Box<int>(3, 5, 7, 1, 1, 1))}");

            Box<byte> Small = new Box<byte>(250, 0, 0, 10, 1, 1);
            // Offsetting X from 2 by 5 gives 7. The byte box starts at 250 and is offset by 10,
            // which the tests expect to wrap to 4.
            Console.WriteLine($"Offset: instance X {Box.Offset(5, 0, 0).X}, static byte X {Box<byte>.Offset(Small, 10, 0, 0).X}");

            ButtonPress Press = (Sender, Parameters) => Console.WriteLine($"Pressed: {Sender.GetType().Name}, {Parameters.GetType().Name}");
            ButtonRelease Release = (Sender, Parameters) => Console.WriteLine($"Released: {Sender.GetType().Name}, {Parameters.GetType().Name}");
            GameComponent Component = new GameComponent(null);
            Press(Component, new VirtualButtonEventArgs());
            Release(Component, new VirtualButtonEventArgs());
        }
    }
}
