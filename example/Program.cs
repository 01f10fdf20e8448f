/*
 * Acts as the component from the console: each argument is parsed as an image-progress figure and
 * sent through the control's event sink, and the cancel answer the handler gives back is printed.
 */
namespace Example
{
    using System;
    using AxNMSDVDXLib;
    using NMSDVDXLib;

    /// <summary>
    /// Plays the component's part: sends each progress figure given to the control's sink.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            AxDVDEngineX control = new AxDVDEngineX();
            control.OnWriteStatus += (sender, e) =>
            {
                Console.WriteLine("progress " + e.nImageProgress + "%");
                // The handler asks to cancel from 50 upward, so an argument of 60 prints cancel:
                // True and an argument of 40 prints cancel: False.
                e.bCancel = e.nImageProgress >= 50;
            };
            _IDVDEngineXEvents sink = new AxDVDEngineXEventMulticaster(control);
            foreach (string arg in args)
            {
                bool cancel = false;
                sink.OnWriteStatus(1, short.Parse(arg), 0, 0, 1, 1, 0, 0, 0, 0, ref cancel);
                Console.WriteLine("cancel: " + cancel);
            }
        }
    }
}
