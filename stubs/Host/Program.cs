// Stand-in for the platform's service host, the start of the program:
//   Host.exe serve                          start the modules and host their services
//   Host.exe list                           print the registered steps and services
//   Host.exe run "<step>" name=value ...    run one step (name=@file reads the value from a file)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using Mono.Unix;
using Mono.Unix.Native;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string command = args.Length > 0 ? args[0] : null;
            if (command != "serve" && command != "list" && !(command == "run" && args.Length > 1))
            {
                Console.Error.WriteLine("usage: Host.exe serve | list | run \"<step>\" name=value|name=@file ...");
                return 2;
            }

            ModuleHost host = ModuleHost.Start(AppDomain.CurrentDomain.BaseDirectory);
            if (command == "list")
            {
                Console.WriteLine("Steps:");
                foreach (FlowStep step in host.Steps)
                {
                    Console.WriteLine("  {0}  [{1}]", step.Name, step.Category);
                }
                Console.WriteLine("Services:");
                foreach (RegisteredService service in host.Services)
                {
                    Console.WriteLine("  {0}  ({1})", service.Name, service.Contract.FullName);
                }
                return 0;
            }
            if (command == "run")
            {
                return Run(host, args[1], args.Skip(2));
            }
            return Serve(host);
        }

        private static int Serve(ModuleHost host)
        {
            foreach (Module module in host.Modules)
            {
                Console.WriteLine(module.Refusal == null ? "Module {0}: started" : module.RefusedByLicence ? "Module {0}: refused: {1}" : "Module {0}: not started: {1}", module.Name, module.Refusal);
            }
            List<ServiceHost> serviceHosts = host.OpenServices();
            foreach (ServiceHost serviceHost in serviceHosts)
            {
                Console.WriteLine("Hosting {0} at {1}", serviceHost.Description.Name, serviceHost.BaseAddresses[0]);
            }

            UnixSignal[] stopSignals = { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            Console.WriteLine("Serving {0} modules, {1} steps, {2} services. Press Ctrl+C to stop.", host.Modules.Count, host.Steps.Count, host.Services.Count);
            UnixSignal.WaitAny(stopSignals);
            foreach (ServiceHost serviceHost in serviceHosts)
            {
                serviceHost.Close();
            }
            Console.WriteLine("Stopped.");
            return 0;
        }

        private static int Run(ModuleHost host, string stepName, IEnumerable<string> arguments)
        {
            FlowStep step = host.FindStep(stepName);
            if (step == null)
            {
                Console.Error.WriteLine("No step named \"{0}\".", stepName);
                return 2;
            }

            Dictionary<string, object> inputs = new Dictionary<string, object>();
            foreach (string argument in arguments)
            {
                int equals = argument.IndexOf('=');
                if (equals < 1)
                {
                    Console.Error.WriteLine("Inputs are name=value or name=@file, not \"{0}\".", argument);
                    return 2;
                }
                string name = argument.Substring(0, equals);
                int dot = name.IndexOf('.');
                DataDescription input = step.Inputs.FirstOrDefault(i => i.Name == (dot > 0 ? name.Substring(0, dot) : name));
                try
                {
                    if (dot > 0 && input != null)
                    {
                        // input.Member=value sets one member of an input that is an object.
                        object target;
                        inputs.TryGetValue(input.Name, out target);
                        inputs[input.Name] = SetMember(target ?? Activator.CreateInstance(input.Type, true), name.Substring(dot + 1), argument.Substring(equals + 1));
                        continue;
                    }
                    // A list input (IsList) is described by its element type.
                    inputs[name] = ToInput(input == null ? typeof(string) : input.IsList ? ((Type)input.Type).MakeArrayType() : input.Type, name, argument.Substring(equals + 1));
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Error: {0}: {1}", name, e.Message);
                    return 2;
                }
            }

            ResultData result;
            try
            {
                result = step.Run(inputs);
            }
            catch (Exception e)
            {
                // An error of the step's creation (its constructor or type initializer) is told by its own.
                while ((e is TargetInvocationException || e is TypeInitializationException) && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Console.Error.WriteLine("Error: {0}: {1}", e.GetType().FullName, e.Message);
                return 1;
            }

            Console.WriteLine("Outcome: {0}", result.ExitPointName);
            foreach (KeyValuePair<string, object> output in result.Data)
            {
                Console.WriteLine("{0} = {1}", output.Key, ToOutput(output.Key, output.Value));
            }
            return 0;
        }

        /// <summary>A value from the command line as the input's type; @path reads a file.</summary>
        private static object ToInput(Type type, string name, string value)
        {
            string path = value.StartsWith("@") ? value.Substring(1) : null;
            if (type == typeof(byte[]))
            {
                return path != null ? File.ReadAllBytes(path) : Encoding.UTF8.GetBytes(value);
            }
            if (type == typeof(FileData))
            {
                return path != null
                    ? new FileData(Path.GetFileName(path), File.ReadAllBytes(path))
                    : new FileData(name, Encoding.UTF8.GetBytes(value));
            }
            string text = path != null ? File.ReadAllText(path) : value;
            if (type.IsArray)
            {
                // A list of values, separated by commas.
                string[] items = text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Array array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(ToInput(type.GetElementType(), name, items[i].Trim()), i);
                }
                return array;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Sets the member at this path (Member or Member.Member...) of an object; returns the object.</summary>
        private static object SetMember(object target, string path, string value)
        {
            int dot = path.IndexOf('.');
            string name = dot > 0 ? path.Substring(0, dot) : path;
            PropertyInfo property = target.GetType().GetProperty(name);
            FieldInfo field = property == null ? target.GetType().GetField(name) : null;
            if (property == null && field == null)
            {
                throw new ArgumentException(string.Format("{0} has no member {1}", target.GetType().Name, name));
            }
            Type type = property != null ? property.PropertyType : field.FieldType;
            object member;
            if (dot > 0)
            {
                object current = property != null ? property.GetValue(target) : field.GetValue(target);
                member = SetMember(current ?? Activator.CreateInstance(type, true), path.Substring(dot + 1), value);
            }
            else
            {
                member = ToInput(type, name, value);
            }
            if (property != null)
            {
                property.SetValue(target, member);
            }
            else
            {
                field.SetValue(target, member);
            }
            return target;
        }

        /// <summary>An output as text; bytes and files are written to a file, whose path is given.</summary>
        private static string ToOutput(string name, object value)
        {
            FileData file = value as FileData;
            byte[] bytes = file != null ? file.Contents : value as byte[];
            if (bytes == null)
            {
                return Describe(value, "");
            }
            string path = Path.GetFullPath(file != null && !string.IsNullOrEmpty(file.FileName) ? Path.GetFileName(file.FileName) : name + ".bin");
            File.WriteAllBytes(path, bytes);
            return string.Format("{0} bytes written to {1}", bytes.Length, path);
        }

        /// <summary>
        /// A value as text: a list item by item, an object member by member (those that are set),
        /// anything else as its own text.
        /// </summary>
        private static string Describe(object value, string indent)
        {
            if (value == null || value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime || value.GetType().IsEnum || value is Type)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            System.Collections.IEnumerable list = value as System.Collections.IEnumerable;
            if (list != null)
            {
                List<object> items = list.Cast<object>().ToList();
                return items.Count + " items" + string.Concat(items.Select((item, i) => "\n" + indent + "  [" + i + "] " + Describe(item, indent + "  ")));
            }
            var members = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => new { p.Name, Value = p.GetValue(value) })
                .Concat(value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => new { f.Name, Value = f.GetValue(value) }))
                .ToList();
            if (members.Count == 0)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return "{ " + string.Join(", ", members.Where(m => m.Value != null).Select(m => m.Name + " = " + Describe(m.Value, indent + "  "))) + " }";
        }
    }
}
