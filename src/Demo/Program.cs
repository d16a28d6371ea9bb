/*
 * Runs a console menu by reflection, starting from a GisApi page: public properties print as name
 * and value, the page's own public methods become numbered actions, and each chosen action's
 * return value becomes the next page.
 */
using System;
using System.Linq;
using System.Reflection;
using Aspose.Gis.Demo.Logic;

namespace Aspose.Gis.Demo
{
    public static class Program
    {
        // Shows the current page, runs the action picked by number and goes on with the page it returns.
        public static void Main()
        {
            object page = new GisApi();
            while (true)
            {
                foreach (var property in page.GetType().GetProperties())
                {
                    Console.WriteLine($"{property.Name}: {property.GetValue(page)}");
                }
                // DeclaredOnly keeps out inherited methods such as ToString, and IsSpecialName
                // drops property accessors, so only the page's own actions are numbered.
                var actions = page.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(method => !method.IsSpecialName).ToArray();
                for (int i = 0; i < actions.Length; i++)
                {
                    Console.WriteLine($"{i + 1}. {actions[i].Name}");
                }
                var line = Console.ReadLine();
                if (line == null)
                {
                    return;
                }
                if (!int.TryParse(line, out var number) || number < 1 || number > actions.Length)
                {
                    Console.WriteLine($"Type an action's number, 1 to {actions.Length}.");
                    continue;
                }
                var action = actions[number - 1];
                // Each parameter takes one typed line as a string, or null once input runs out, so
                // actions need string parameters.
                var arguments = action.GetParameters().Select(parameter =>
                {
                    Console.Write($"{parameter.Name}: ");
                    return Console.ReadLine();
                }).ToArray<object>();
                // The result must be a non-null object, because the next pass calls GetType on it.
                page = action.Invoke(page, arguments);
            }
        }
    }
}
