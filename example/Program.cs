/*
 * Turns command-line name=value arguments into a Custom form-props value, builds it twice, and
 * prints it along with whether the two copies compare equal and hash alike.
 */
namespace Example
{
    using System;
    using System.Linq;
    using Microsoft.FSharp.Collections;
    using Fable.React.Props;
    using Reactstrap;

    public static class Program
    {
        // One attribute for each name=value argument, in order.
        private static Form.FormProps Build(string[] args) =>
            Form.FormProps.NewCustom(ListModule.OfSeq(args
                .Select(arg => arg.Split('=', 2))
                .Select(pair => HTMLAttr.NewAttr(pair[0], pair[1]))));

        public static void Main(string[] args)
        {
            Form.FormProps props = Build(args);
            Form.FormProps again = Build(args);
            Console.WriteLine(props);
            Console.WriteLine($"equal: {props.Equals(again)}");
            Console.WriteLine($"same hash: {props.GetHashCode() == again.GetHashCode()}");
        }
    }
}
