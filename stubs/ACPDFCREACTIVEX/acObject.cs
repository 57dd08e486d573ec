// Stand-in for the object interfaces of the PDF editing ActiveX control (IacObject, acObject,
// IacPlugin). An object is a set of named attributes; pages and the document are objects too.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ACPDFCREACTIVEX
{
    public interface IacObject
    {
        object get_Attribute(string aName);
        void set_Attribute(string aName, object aValue);
        /// <summary>
        /// The names of the attributes the object holds, for a properties list.
        /// </summary>
        string[] AttributeNames { get; }
    }

    public interface IacPlugin
    {
        void DoDefaultCommandDialog();
        void DoCommandId(int aCommandId);
        void SetUILanguageID(int aLangID);
    }

    public class acObject : IacObject
    {
        internal Dictionary<string, object> fAttributes = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        // The control told of each change (marks its document modified and redraws); null for none.
        internal Action fChanged;

        /// <summary>
        /// An options object: attributes only.
        /// </summary>
        internal acObject()
        {
        }

        internal acObject(ObjectTypeConstants aType, Action aChanged)
        {
            fAttributes["ObjectType"] = aType.ToString();
            fChanged = aChanged;
        }

        /// <summary>
        /// The attribute's value, or null when the object has no attribute of that name.
        /// </summary>
        public object get_Attribute(string aName)
        {
            object value;
            return fAttributes.TryGetValue(aName, out value) ? value : null;
        }

        public void set_Attribute(string aName, object aValue)
        {
            fAttributes[aName] = aValue;
            fChanged?.Invoke();
        }

        public string[] AttributeNames
        {
            get { return fAttributes.Keys.ToArray(); }
        }

        internal object this[string aName]
        {
            get { return get_Attribute(aName); }
            set { fAttributes[aName] = value; }
        }

        internal double Num(string aName)
        {
            object value = get_Attribute(aName);
            try { return value == null ? 0 : Convert.ToDouble(value); }
            catch (FormatException) { return 0; }
        }

        internal string Str(string aName)
        {
            return Convert.ToString(get_Attribute(aName)) ?? "";
        }

        internal ObjectTypeConstants Type
        {
            get
            {
                ObjectTypeConstants type;
                return Enum.TryParse(Str("ObjectType"), true, out type) ? type : ObjectTypeConstants.acObjectTypeCross;
            }
        }

        /// <summary>
        /// The text-like objects: these hold Text and the text style attributes.
        /// </summary>
        internal bool IsText
        {
            get
            {
                switch (Type)
                {
                    case ObjectTypeConstants.acObjectTypeLabel:
                    case ObjectTypeConstants.acObjectTypeEditLabel:
                    case ObjectTypeConstants.acObjectTypeEditFrame:
                    case ObjectTypeConstants.acObjectTypeFrame:
                    case ObjectTypeConstants.acObjectTypeComment:
                        return true;
                }
                return false;
            }
        }

        internal System.Drawing.RectangleF Bounds
        {
            get { return new System.Drawing.RectangleF((float)Num("Left"), (float)Num("Top"), (float)Num("Width"), (float)Num("Height")); }
        }

        internal acObject Clone()
        {
            acObject copy = (acObject)MemberwiseClone();
            copy.fAttributes = new Dictionary<string, object>(fAttributes, StringComparer.OrdinalIgnoreCase);
            return copy;
        }
    }

    /// <summary>
    /// A page: its size (points) and rotation as attributes, and the objects on it, drawn in
    /// list order.
    /// </summary>
    internal class acPage : acObject
    {
        internal List<acObject> Objects = new List<acObject>();
        // The page as PDFsharp read it from a file, written with its content; null for a blank
        // page. Copies of the page share it.
        internal PdfSharp.Pdf.PdfPage Source;

        internal acPage(double aWidth, double aHeight, int aRotate, Action aChanged)
            : base(ObjectTypeConstants.acObjectTypePage, aChanged)
        {
            this["Width"] = aWidth;
            this["Height"] = aHeight;
            this["Rotate"] = aRotate;
        }

        internal new acPage Clone()
        {
            acPage copy = (acPage)base.Clone();
            copy.Objects = Objects.Select(o => o.Clone()).ToList();
            return copy;
        }
    }

    /// <summary>
    /// A bookmark: its title and the page it leads to.
    /// </summary>
    internal class acBookmark
    {
        internal string Title;
        internal acPage Page;
    }

    /// <summary>
    /// Shows an object's attributes in a PropertyGrid, one property per attribute; editing a
    /// property sets the attribute.
    /// </summary>
    internal class acAttributesView : CustomTypeDescriptor
    {
        private readonly acObject fObject;

        internal acAttributesView(acObject aObject)
        {
            fObject = aObject;
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            return new PropertyDescriptorCollection(fObject.AttributeNames.Select(n => (PropertyDescriptor)new acAttributeDescriptor(fObject, n)).ToArray());
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] aAttributes)
        {
            return GetProperties();
        }

        public override object GetPropertyOwner(PropertyDescriptor aDescriptor)
        {
            return this;
        }

        private class acAttributeDescriptor : PropertyDescriptor
        {
            private readonly acObject fObject;

            internal acAttributeDescriptor(acObject aObject, string aName) : base(aName, null)
            {
                fObject = aObject;
            }

            public override Type ComponentType => typeof(acAttributesView);
            public override bool IsReadOnly => false;
            public override Type PropertyType => fObject.get_Attribute(Name)?.GetType() ?? typeof(string);
            public override bool CanResetValue(object aComponent) => false;
            public override void ResetValue(object aComponent) { }
            public override bool ShouldSerializeValue(object aComponent) => false;
            public override object GetValue(object aComponent) => fObject.get_Attribute(Name);

            public override void SetValue(object aComponent, object aValue)
            {
                fObject.set_Attribute(Name, aValue);
                OnValueChanged(aComponent, EventArgs.Empty);
            }
        }
    }
}
