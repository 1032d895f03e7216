// Stand-in for NHapi (an HL7 v2 library that no registry here serves): a working HL7 v2 pipe parser
// and encoder. A message is a tree of groups and segments; a segment holds fields, a field its
// repetitions, a repetition its components and a component its subcomponents. The typed classes of
// each version (NHapi.Model.Vxx) are thin views that name a position in that tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using NHapi.Base.Model;
using NHapi.Base.Util;

namespace NHapi.Base
{
    public class HL7Exception : Exception
    {
        public HL7Exception(string message) : base(message)
        {
        }
    }
}

namespace NHapi.Base.Model
{
    public interface IType
    {
    }

    public interface IStructure
    {
    }

    public interface ISegment : IStructure
    {
    }

    public interface IGroup : IStructure
    {
        string[] Names { get; }

        IStructure GetStructure(string name);
    }

    public interface IMessage : IGroup
    {
    }

    /// <summary>A place of a message's text: a field, repetition, component or subcomponent; text is held by leaves.</summary>
    internal sealed class Node
    {
        internal string Text;
        internal readonly List<Node> Children = new List<Node>();

        internal Node Child(int index)
        {
            if (Children.Count == 0 && Text != null)
            {
                Children.Add(new Node { Text = Text });
                Text = null;
            }
            while (Children.Count <= index)
            {
                Children.Add(new Node());
            }
            return Children[index];
        }

        /// <summary>The first leaf: where a primitive keeps its value.</summary>
        internal Node Leaf
        {
            get { return Children.Count == 0 ? this : Children[0].Leaf; }
        }
    }

    public abstract class AbstractType : IType
    {
        internal Node Node = new Node();

        internal static T Bind<T>(Node node)
        {
            T type = Activator.CreateInstance<T>();
            ((AbstractType)(object)type).Node = node;
            return type;
        }
    }

    public class GenericPrimitive : AbstractType
    {
        public string Value
        {
            get { return Node.Leaf.Text; }
            set { Node.Leaf.Text = value; }
        }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>The time of a TS: yyyyMMdd[HHmm[ss]].</summary>
    public class TSComponentOne : GenericPrimitive
    {
        public void SetShortDate(DateTime value)
        {
            Value = value.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public void SetLongDate(DateTime value)
        {
            Value = value.ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture);
        }

        public void SetLongDateWithSecond(DateTime value)
        {
            Value = value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }
    }

    public class GenericComposite : AbstractType
    {
        /// <summary>The component of that number (from 1).</summary>
        protected T C<T>(int component)
        {
            return Bind<T>(Node.Child(component - 1));
        }

        public override string ToString()
        {
            return Bind<GenericPrimitive>(Node).Value;
        }
    }

    /// <summary>A field whose type the message chooses (OBX-5): takes the value of the type it is given.</summary>
    public class Varies : AbstractType
    {
        public IType Data
        {
            get { return Bind<GenericComposite>(Node); }
            set
            {
                Node from = ((AbstractType)value).Node;
                Node.Text = from.Text;
                Node.Children.Clear();
                Node.Children.AddRange(from.Children);
            }
        }
    }

    public abstract class AbstractSegment : ISegment
    {
        internal Node Node = new Node();
        internal string Name;

        /// <summary>The repetition of a field (fields and repetitions from 1 and 0, as HL7 counts them).</summary>
        protected T F<T>(int field, int repetition = 0)
        {
            return AbstractType.Bind<T>(Node.Child(field - 1).Child(repetition));
        }

        /// <summary>Every repetition the field has.</summary>
        protected T[] All<T>(int field)
        {
            return Enumerable.Range(0, Node.Child(field - 1).Children.Count).Select(i => F<T>(field, i)).ToArray();
        }
    }

    /// <summary>A segment the message's structure doesn't name; it is kept where it stood.</summary>
    public class GenericSegment : AbstractSegment
    {
    }

    /// <summary>The name of a group class in its message (ORDER_OBSERVATION); a segment's is its class name.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class StructureAttribute : Attribute
    {
        public StructureAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>A group of a message: its structures in order, each segment once and each group repeating.</summary>
    public abstract class AbstractGroup : IGroup
    {
        private static readonly Dictionary<Type, HashSet<string>> HeldSegments = new Dictionary<Type, HashSet<string>>();
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private readonly Dictionary<string, List<IStructure>> structures = new Dictionary<string, List<IStructure>>();

        protected AbstractGroup(params Type[] children)
        {
            foreach (Type child in children)
            {
                Define(StructureName(child), child, names.Count);
            }
        }

        public string[] Names
        {
            get { return names.ToArray(); }
        }

        public IStructure GetStructure(string name)
        {
            if (!types.ContainsKey(name))
            {
                throw new HL7Exception(name + " is not a structure of " + GetType().Name);
            }
            return Repetition(name, 0);
        }

        protected T Get<T>(int repetition = 0)
        {
            return (T)Repetition(StructureName(typeof(T)), repetition);
        }

        private static bool IsGroup(Type type)
        {
            return typeof(AbstractGroup).IsAssignableFrom(type);
        }

        private static string StructureName(Type type)
        {
            StructureAttribute structure = (StructureAttribute)Attribute.GetCustomAttribute(type, typeof(StructureAttribute), true);
            return structure == null ? type.Name : structure.Name;
        }

        private void Define(string name, Type type, int index)
        {
            names.Insert(index, name);
            types[name] = type;
            structures[name] = new List<IStructure>();
        }

        private IStructure Repetition(string name, int repetition)
        {
            List<IStructure> list = structures[name];
            while (list.Count <= repetition)
            {
                list.Add(Create(name));
            }
            return list[repetition];
        }

        private IStructure Create(string name)
        {
            IStructure structure = (IStructure)Activator.CreateInstance(types[name]);
            AbstractSegment segment = structure as AbstractSegment;
            if (segment != null)
            {
                segment.Name = name;
            }
            return structure;
        }

        /// <summary>The names of all segments a group of that class may hold, its own groups' included.</summary>
        private static HashSet<string> Held(Type group)
        {
            HashSet<string> held;
            if (!HeldSegments.TryGetValue(group, out held))
            {
                AbstractGroup prototype = (AbstractGroup)Activator.CreateInstance(group);
                held = new HashSet<string>(prototype.names.SelectMany(n => IsGroup(prototype.types[n]) ? Held(prototype.types[n]) : new HashSet<string> { n }));
                HeldSegments[group] = held;
            }
            return held;
        }

        /// <summary>The first structure from index on that takes the segment: a segment of its name not yet filled, or a group holding it.</summary>
        private int Find(string segment, int index)
        {
            for (int i = index; i < names.Count; i++)
            {
                List<IStructure> list = structures[names[i]];
                Type type = types[names[i]];
                string name = list.Count > 0 && list[0] is AbstractSegment ? ((AbstractSegment)list[0]).Name : names[i];
                if (IsGroup(type) ? Held(type).Contains(segment)
                    : name == segment && (i > index || list.Count == 0 || type == typeof(GenericSegment)))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Places the parsed segments from position on into this group, until one belongs to a structure after it
        /// (outer says so); a segment no structure takes stays here, after the last one placed.
        /// </summary>
        internal void Fill(List<GenericSegment> segments, ref int position, Func<string, bool> outer)
        {
            int current = 0;
            while (position < segments.Count)
            {
                GenericSegment parsed = segments[position];
                int index = Find(parsed.Name, current);
                if (index < 0)
                {
                    if (outer(parsed.Name))
                    {
                        return;
                    }
                    string name = parsed.Name;
                    for (int n = 2; types.ContainsKey(name); n++)
                    {
                        name = parsed.Name + n;
                    }
                    index = Math.Min(current + 1, names.Count);
                    Define(name, typeof(GenericSegment), index);
                }
                current = index;
                string key = names[index];
                if (IsGroup(types[key]))
                {
                    AbstractGroup group = (AbstractGroup)Create(key);
                    structures[key].Add(group);
                    group.Fill(segments, ref position, s => Find(s, index) >= 0 || outer(s));
                }
                else
                {
                    AbstractSegment segment = types[key] == typeof(GenericSegment) ? parsed : (AbstractSegment)Create(key);
                    segment.Node = parsed.Node;
                    segment.Name = parsed.Name;
                    structures[key].Add(segment);
                    position++;
                }
            }
        }

        internal IEnumerable<AbstractSegment> Segments()
        {
            return names.SelectMany(n => structures[n]).SelectMany(s => s is AbstractGroup ? ((AbstractGroup)s).Segments() : new[] { (AbstractSegment)s });
        }
    }

    public abstract class AbstractMessage : AbstractGroup, IMessage
    {
        protected AbstractMessage(params Type[] children) : base(children)
        {
        }
    }
}

namespace NHapi.Base.Parser
{
    /// <summary>
    /// Reads and writes HL7 v2 messages in the pipe format. The message class comes from MSH-9 (type^event[^structure])
    /// and the version from MSH-12 (2.3.1: NHapi.Model.V231).
    /// </summary>
    public class PipeParser
    {
        /// <summary>The structure of an event that has no class of its own, by the first that the version has.</summary>
        private static readonly string[][] EventMap =
        {
            new[] { "ADT_A40", "ADT_A39" }, new[] { "ADT_", "ADT_A01" },
            new[] { "ORM_", "ORM_O01" }, new[] { "ORU_", "ORU_R01" }, new[] { "ORR_", "ORR_O02" },
        };

        private const string DefaultEncoding = "|^~\\&";

        public IMessage Parse(string message)
        {
            string[] lines = message.Trim('\v', '\x1c', '\uFEFF', ' ', '\r', '\n').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0 || !lines[0].StartsWith("MSH", StringComparison.Ordinal) || lines[0].Length < 8)
            {
                throw new HL7Exception("The message does not begin with an MSH segment");
            }
            string msh = lines[0];
            int end = msh.IndexOf(msh[3], 4);
            string encoding = msh[3] + msh.Substring(4, (end < 0 ? msh.Length : end) - 4);
            if (encoding.Length < 5)
            {
                throw new HL7Exception("MSH-2 does not hold the four encoding characters");
            }
            List<GenericSegment> segments = lines.Select(line => ParseSegment(line, encoding)).ToList();
            GenericSegment header = segments[0];
            string version = Terser.Get(header, 12, 0, 1, 1), type = Terser.Get(header, 9, 0, 1, 1), trigger = Terser.Get(header, 9, 0, 2, 1);
            string ns = "NHapi.Model.V" + version.Replace(".", string.Empty) + ".Message.", name = type + "_" + trigger;
            Assembly assembly = typeof(PipeParser).Assembly;
            Type messageClass = new[] { Terser.Get(header, 9, 0, 3, 1), name }.Concat(EventMap.Where(e => name.StartsWith(e[0], StringComparison.Ordinal)).Select(e => e[1]))
                .Select(n => n.Length == 0 ? null : assembly.GetType(ns + n)).FirstOrDefault(t => t != null);
            if (messageClass == null)
            {
                throw new HL7Exception(string.Format("No class for the message {0}^{1} of HL7 version {2}", type, trigger, version));
            }
            AbstractMessage parsed = (AbstractMessage)Activator.CreateInstance(messageClass);
            int position = 0;
            parsed.Fill(segments, ref position, s => false);
            return parsed;
        }

        public string Encode(IMessage message)
        {
            AbstractSegment msh = (AbstractSegment)message.GetStructure("MSH");
            string separator = msh.Node.Child(0).Leaf.Text, characters = msh.Node.Child(1).Leaf.Text;
            string encoding = (string.IsNullOrEmpty(separator) ? "|" : separator.Substring(0, 1)) + (string.IsNullOrEmpty(characters) ? DefaultEncoding.Substring(1) : characters);
            StringBuilder text = new StringBuilder();
            foreach (AbstractSegment segment in ((AbstractGroup)message).Segments())
            {
                bool header = segment.Name == "MSH";
                string line = string.Join(encoding.Substring(0, 1), TrimEnd(segment.Node.Children.Skip(header ? 2 : 0)
                    .Select(f => Write(f, encoding.Substring(2, 1) + encoding[1] + encoding[4], encoding)).ToList()));
                if (header || line.Length > 0)
                {
                    text.Append(segment.Name).Append(header ? encoding : string.Empty).Append(encoding[0]).Append(line).Append('\r');
                }
            }
            return text.ToString();
        }

        private static GenericSegment ParseSegment(string line, string encoding)
        {
            GenericSegment segment = new GenericSegment();
            string[] fields = line.Split(encoding[0]);
            segment.Name = fields[0];
            int first = 1;
            if (segment.Name == "MSH")
            {
                segment.Node.Children.Add(new Node { Text = encoding.Substring(0, 1) });
                segment.Node.Children.Add(new Node { Text = fields[1] });
                first = 2;
            }
            foreach (string field in fields.Skip(first))
            {
                segment.Node.Children.Add(Read(field, encoding.Substring(2, 1) + encoding[1] + encoding[4], encoding));
            }
            return segment;
        }

        /// <summary>Splits text by the first separator, each part by the next ones; leaves are unescaped.</summary>
        private static Node Read(string text, string separators, string encoding)
        {
            Node node = new Node();
            if (separators.Length == 0)
            {
                node.Text = Unescape(text, encoding);
            }
            else if (text.Length > 0)
            {
                node.Children.AddRange(text.Split(separators[0]).Select(part => Read(part, separators.Substring(1), encoding)));
            }
            return node;
        }

        private static string Write(Node node, string separators, string encoding)
        {
            if (node.Children.Count == 0 || separators.Length == 0)
            {
                return Escape(node.Leaf.Text ?? string.Empty, encoding);
            }
            return string.Join(separators.Substring(0, 1), TrimEnd(node.Children.Select(c => Write(c, separators.Substring(1), encoding)).ToList()));
        }

        private static List<string> TrimEnd(List<string> parts)
        {
            while (parts.Count > 0 && parts[parts.Count - 1].Length == 0)
            {
                parts.RemoveAt(parts.Count - 1);
            }
            return parts;
        }

        /// <summary>The escape sequences of the separators: field F, component S, subcomponent T, repetition R, escape E.</summary>
        private static string[] Escapes(string encoding)
        {
            return new[] { "F" + encoding[0], "S" + encoding[1], "T" + encoding[4], "R" + encoding[2], "E" + encoding[3] };
        }

        private static string Escape(string text, string encoding)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text)
            {
                string sequence = Escapes(encoding).FirstOrDefault(e => e[1] == c);
                escaped.Append(sequence == null ? c.ToString() : encoding[3] + sequence.Substring(0, 1) + encoding[3]);
            }
            return escaped.ToString();
        }

        private static string Unescape(string text, string encoding)
        {
            StringBuilder plain = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                string sequence = i + 2 < text.Length && text[i] == encoding[3] && text[i + 2] == encoding[3]
                    ? Escapes(encoding).FirstOrDefault(e => e[0] == text[i + 1]) : null;
                plain.Append(sequence == null ? text[i] : sequence[1]);
                i += sequence == null ? 0 : 2;
            }
            return plain.ToString();
        }
    }
}

namespace NHapi.Base.Util
{
    public static class Terser
    {
        /// <summary>The text at a segment's field (from 1), repetition (from 0), component and subcomponent (from 1).</summary>
        public static string Get(ISegment segment, int field, int repetition, int component, int subcomponent)
        {
            return ((AbstractSegment)segment).Node.Child(field - 1).Child(repetition).Child(component - 1).Child(subcomponent - 1).Leaf.Text ?? string.Empty;
        }
    }
}
