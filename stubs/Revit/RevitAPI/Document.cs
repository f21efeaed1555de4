// Stand-in for Autodesk Revit (a CAD host program): the document, its elements, parameters, categories and
// transactions, as a plain in-memory model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum ViewType { FloorPlan, CeilingPlan, Elevation, ThreeD, DraftingView, Section, Legend, Schedule }
    public enum BuiltInCategory { OST_Lines = -2000051 }
    public enum BuiltInParameter
    {
        TEXT_SIZE, LINE_COLOR, TEXT_BACKGROUND, TEXT_TAB_SIZE, TEXT_WIDTH_SCALE, TEXT_FONT,
        FILL_REGION_BACKGROUND, FILL_PATTERN_ELEM_NAME_PARAM, FIGURE_OUTLINE_COLOR, IS_MASKING_REGION
    }
    public enum GraphicsStyleType { Projection, Cut }
    [Flags]
    public enum TextAlignFlags { TEF_ALIGN_TOP = 0x100, TEF_ALIGN_MIDDLE = 0x200, TEF_ALIGN_BOTTOM = 0x400, TEF_ALIGN_LEFT = 0x2, TEF_ALIGN_CENTER = 0x10, TEF_ALIGN_RIGHT = 0x4 }

    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId o && o.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class Parameter
    {
        public object Value { get; private set; }
        public bool Set(double value) { Value = value; return true; }
        public bool Set(int value) { Value = value; return true; }
        public bool Set(string value) { Value = value; return true; }
        public bool Set(ElementId value) { Value = value; return true; }
    }

    public class Element
    {
        internal Dictionary<BuiltInParameter, Parameter> m_params = new Dictionary<BuiltInParameter, Parameter>();
        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; }
        public virtual string Name { get; set; }
        public Category Category { get; internal set; }
        /// <summary>
        /// This stub creates any built-in parameter on first request, so it never gives null; Revit
        /// returns null when the element has no such parameter.
        /// </summary>
        public Parameter get_Parameter(BuiltInParameter p)
        {
            Parameter result;
            if (!m_params.TryGetValue(p, out result)) m_params[p] = result = new Parameter();
            return result;
        }
        internal virtual string Describe() => Name;
    }

    public class ElementType : Element
    {
        public ElementType Duplicate(string name)
        {
            if (Document.Elements.OfType<ElementType>().Any(e => e.GetType() == GetType() && e.Name == name))
                throw new Exceptions.ArgumentException("The name " + name + " is already in use.");
            ElementType copy = (ElementType)MemberwiseClone();
            copy.Name = name;
            copy.m_params = new Dictionary<BuiltInParameter, Parameter>(m_params);
            return (ElementType)Document.AddElement(copy);
        }
    }

    public class TextNoteType : ElementType { }
    public class FilledRegionType : ElementType { }
    public class FillPatternElement : Element { }

    public class GraphicsStyle : Element
    {
        public Category GraphicsStyleCategory { get; internal set; }
        public GraphicsStyleType GraphicsStyleType { get; internal set; }
    }

    public class View : Element
    {
        public ViewType ViewType { get; internal set; }
        public XYZ RightDirection { get; internal set; }
        public XYZ UpDirection { get; internal set; }
        internal readonly Dictionary<ElementId, OverrideGraphicSettings> m_overrides = new Dictionary<ElementId, OverrideGraphicSettings>();
        public void SetElementOverrides(ElementId id, OverrideGraphicSettings settings) { m_overrides[id] = settings; }
    }

    public class OverrideGraphicSettings
    {
        public Color SurfaceForegroundPatternColor { get; private set; }
        public OverrideGraphicSettings SetSurfaceForegroundPatternColor(Color color) { SurfaceForegroundPatternColor = color; return this; }
    }

    public class CurveElement : Element
    {
        public Curve GeometryCurve { get; internal set; }
        public View OwnerView { get; internal set; }
        public Element LineStyle { get; set; }
        internal override string Describe() => (LineStyle is GraphicsStyle g ? g.GraphicsStyleCategory.Name : "<no style>") + " " + GeometryCurve;
    }

    public class DetailCurve : CurveElement { }
    public class DetailLine : DetailCurve { }
    public class DetailArc : DetailCurve { }
    public class DetailNurbSpline : DetailCurve { }

    public class TextNote : Element
    {
        public XYZ Coord { get; internal set; }
        public string Text { get; set; }
        public double Rotation { get; internal set; }
        public TextNoteType TextNoteType => (TextNoteType)Document.GetElement(m_typeId);
        private ElementId m_typeId;
        /// <summary>
        /// This stub ignores viewId and gives the note no owner view; Revit places the note in that
        /// view.
        /// </summary>
        public static TextNote Create(Document document, ElementId viewId, XYZ position, string text, ElementId typeId)
        {
            if (!(document.GetElement(typeId) is TextNoteType)) throw new Exceptions.ArgumentException("typeId is not a text note type.");
            return (TextNote)document.AddElement(new TextNote { Coord = position, Text = text, m_typeId = typeId });
        }
        internal override string Describe() => TextNoteType.Name + " " + Coord + " \"" + Text + "\"" + (Rotation != 0 ? " rot=" + Rotation.ToString("0.###") : "");
    }

    public class FilledRegion : Element
    {
        public IList<CurveLoop> Boundaries { get; private set; }
        private ElementId m_typeId;
        /// <summary>
        /// viewId is ignored here, as in TextNote.Create.
        /// </summary>
        public static FilledRegion Create(Document document, ElementId typeId, ElementId viewId, IList<CurveLoop> boundaries)
        {
            if (!(document.GetElement(typeId) is FilledRegionType)) throw new Exceptions.ArgumentException("typeId is not a filled region type.");
            return (FilledRegion)document.AddElement(new FilledRegion { m_typeId = typeId, Boundaries = boundaries });
        }
        internal override string Describe() => Document.GetElement(m_typeId).Name + " " + string.Join(" ", Boundaries.SelectMany(l => l).Select(c => c.ToString()));
    }

    public class Category
    {
        public string Name { get; internal set; }
        public ElementId Id { get; internal set; }
        public Color LineColor { get; set; }
        public CategoryNameMap SubCategories { get; } = new CategoryNameMap();
        internal readonly Dictionary<GraphicsStyleType, int> m_lineWeights = new Dictionary<GraphicsStyleType, int>();
        public void SetLineWeight(int lineWeight, GraphicsStyleType type) { m_lineWeights[type] = lineWeight; }
        public int? GetLineWeight(GraphicsStyleType type) => m_lineWeights.TryGetValue(type, out int w) ? w : (int?)null;
    }

    public class CategoryNameMap : IEnumerable
    {
        internal readonly Dictionary<string, Category> m_map = new Dictionary<string, Category>();
        public bool Contains(string name) => m_map.ContainsKey(name);
        public Category get_Item(string name) => m_map[name];
        public IEnumerator GetEnumerator() => m_map.Values.GetEnumerator();
    }

    public class Categories
    {
        private readonly Document m_doc;
        internal readonly Dictionary<BuiltInCategory, Category> m_map = new Dictionary<BuiltInCategory, Category>();
        internal Categories(Document doc) { m_doc = doc; }
        public Category this[BuiltInCategory cat] => m_map[cat];
        public Category NewSubcategory(Category parent, string name)
        {
            if (parent.SubCategories.Contains(name)) throw new Exceptions.ArgumentException("The name " + name + " is already in use.");
            Category sub = new Category { Name = name, Id = new ElementId(m_doc.NextId()) };
            parent.SubCategories.m_map[name] = sub;
            m_doc.AddStyles(sub);
            return sub;
        }
    }

    public class Settings
    {
        internal Settings(Document doc) { Categories = new Categories(doc); }
        public Categories Categories { get; }
    }

    public class Document
    {
        private int m_nextId = 1000;
        private readonly int m_initial;
        internal readonly List<Element> Elements = new List<Element>();
        internal Transaction m_openTransaction;

        // A new document: the Lines category, one text note type, one filled region type, a solid fill pattern
        // and an active view of the given type.
        public Document(ViewType activeViewType = ViewType.FloorPlan)
        {
            Settings = new Settings(this);
            Create = new Creation.Document(this);
            Category lines = new Category { Name = "Lines", Id = new ElementId((int)BuiltInCategory.OST_Lines) };
            Settings.Categories.m_map[BuiltInCategory.OST_Lines] = lines;
            AddStyles(lines);
            AddElement(new FillPatternElement { Name = "<Solid fill>" });
            AddElement(new TextNoteType { Name = "3.5mm" });
            AddElement(new FilledRegionType { Name = "Solid Black" });
            ActiveView = (View)AddElement(new View { Name = activeViewType + " 1", ViewType = activeViewType, RightDirection = XYZ.BasisX, UpDirection = XYZ.BasisY });
            m_initial = Elements.Count;
        }

        public Settings Settings { get; }
        public Creation.Document Create { get; }
        public View ActiveView { get; }
        /// <summary>
        /// This stub always returns false, so SynchronizeWithCentral always throws; Revit reports
        /// whether worksharing is enabled for the document.
        /// </summary>
        public bool IsWorkshared => false;
        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));
        /// <summary>
        /// Does nothing here; Revit regenerates the document's elements and geometry.
        /// </summary>
        public void Regenerate() { }
        public void SynchronizeWithCentral(TransactWithCentralOptions transact, SynchronizeWithCentralOptions sync)
        {
            if (!IsWorkshared) throw new Exceptions.InvalidOperationException("The document is not workshared.");
        }

        // What commands left in the document: the elements added after it was made.
        public IEnumerable<string> DescribeNewElements()
        {
            return Elements.Skip(m_initial).Where(e => !(e is GraphicsStyle)).Select(e => e.GetType().Name + " " + e.Describe());
        }

        internal int NextId() => m_nextId++;
        /// <summary>
        /// This stub adds elements whether or not a transaction is open, while Revit throws when a
        /// document is modified outside a transaction.
        /// </summary>
        internal Element AddElement(Element e)
        {
            e.Document = this;
            e.Id = new ElementId(NextId());
            Elements.Add(e);
            m_openTransaction?.m_added.Add(e);
            return e;
        }
        internal void AddStyles(Category cat)
        {
            AddElement(new GraphicsStyle { Name = cat.Name, GraphicsStyleCategory = cat, GraphicsStyleType = GraphicsStyleType.Projection });
            AddElement(new GraphicsStyle { Name = cat.Name, GraphicsStyleCategory = cat, GraphicsStyleType = GraphicsStyleType.Cut });
        }
        internal void Remove(IEnumerable<Element> elements)
        {
            foreach (Element e in elements.ToList())
            {
                Elements.Remove(e);
                if (e is GraphicsStyle g)
                    Settings.Categories[BuiltInCategory.OST_Lines].SubCategories.m_map.Remove(g.GraphicsStyleCategory.Name);
            }
        }
    }

    public class TransactWithCentralOptions { }
    public class RelinquishOptions { public RelinquishOptions(bool relinquishEverything) { } }
    public class SynchronizeWithCentralOptions { public void SetRelinquishOptions(RelinquishOptions options) { } }

    public enum TransactionStatus { Uninitialized, Started, Committed, RolledBack }

    public class Transaction
    {
        protected readonly Document m_doc;
        private Transaction m_outer;
        internal readonly List<Element> m_added = new List<Element>();
        /// <summary>
        /// The name is ignored here; Revit shows it as the entry in the undo list.
        /// </summary>
        public Transaction(Document document, string name) { m_doc = document; }
        protected Transaction(Document document) { m_doc = document; }
        /// <summary>
        /// Here any transaction may start inside an open one and nests under it. Revit throws when
        /// a Transaction starts while another is open, and allows only a SubTransaction there.
        /// </summary>
        public TransactionStatus Start()
        {
            if (HasStarted()) throw new Exceptions.InvalidOperationException("The transaction has already been started.");
            m_added.Clear();
            m_outer = m_doc.m_openTransaction;
            m_doc.m_openTransaction = this;
            return TransactionStatus.Started;
        }
        public TransactionStatus Commit()
        {
            End();
            m_outer?.m_added.AddRange(m_added);
            return TransactionStatus.Committed;
        }
        public TransactionStatus RollBack()
        {
            End();
            // Only elements added since Start are removed; changed parameters, names or rotations
            // stay. Revit undoes every change made in the transaction.
            m_doc.Remove(m_added);
            return TransactionStatus.RolledBack;
        }
        public bool HasStarted() => m_doc.m_openTransaction == this;
        private void End()
        {
            if (!HasStarted()) throw new Exceptions.InvalidOperationException("The transaction has not been started.");
            m_doc.m_openTransaction = m_outer;
        }
    }

    public class SubTransaction : Transaction
    {
        public SubTransaction(Document document) : base(document) { }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> m_elements;
        public FilteredElementCollector(Document document) { m_elements = document.Elements.ToList(); }
        public FilteredElementCollector OfClass(Type type) { m_elements = m_elements.Where(e => e.GetType() == type).ToList(); return this; }
        public IList<Element> ToElements() => m_elements.ToList();
        public FilteredElementIterator GetElementIterator() => new FilteredElementIterator(m_elements.ToList());
        public IEnumerator<Element> GetEnumerator() => m_elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class FilteredElementIterator
    {
        private readonly List<Element> m_list;
        private int m_index = -1;
        internal FilteredElementIterator(List<Element> list) { m_list = list; }
        public void Reset() { m_index = -1; }
        public bool MoveNext() => ++m_index < m_list.Count;
        public Element Current => m_list[m_index];
    }

    public class ElementSet : IEnumerable<Element>
    {
        private readonly List<Element> m_list = new List<Element>();
        public void Insert(Element e) { m_list.Add(e); }
        public IEnumerator<Element> GetEnumerator() => m_list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class ElementTransformUtils
    {
        /// <summary>
        /// Only a TextNote changes here, by having the angle added to its Rotation; the axis is
        /// ignored and other elements stay in place. Revit rotates any element about the axis.
        /// </summary>
        public static void RotateElement(Document document, ElementId elementId, Line axis, double angle)
        {
            Element e = document.GetElement(elementId);
            if (e is TextNote note) note.Rotation += angle;
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document m_doc;
        internal Document(DB.Document doc) { m_doc = doc; }
        public DetailCurve NewDetailCurve(View view, Curve curve)
        {
            if (view.ViewType == ViewType.ThreeD) throw new Exceptions.ArgumentException("Detail curves cannot be drawn in a 3D view.");
            DetailCurve c = curve is Line ? new DetailLine() : curve is Arc ? (DetailCurve)new DetailArc() : new DetailNurbSpline();
            c.GeometryCurve = curve;
            c.OwnerView = view;
            c.Category = m_doc.Settings.Categories[BuiltInCategory.OST_Lines];
            c.LineStyle = new FilteredElementCollector(m_doc).OfClass(typeof(GraphicsStyle)).Cast<GraphicsStyle>().First(g => g.GraphicsStyleCategory == c.Category);
            return (DetailCurve)m_doc.AddElement(c);
        }
    }
}
