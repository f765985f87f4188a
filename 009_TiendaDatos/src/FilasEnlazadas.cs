/*
 * Wraps the property descriptors of the line rows that carry this provider, so a bound field can
 * read a null column without the typed getter's cast and can write a null back as DBNull. The
 * provider takes DataRow's own provider as its parent, and Descriptor wraps each property that
 * parent lists in a Campo. Campo answers GetValue and SetValue itself only when the component is a
 * live DataRow with a column of the property's name; otherwise it hands the call to the wrapped
 * descriptor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace TiendaDatos
{
    /// <summary>
    /// The fields of a typed row that a line card binds one by one (its BindingSource holds the row
    /// itself): a column still null reads as null (unticked for a flag) where the typed getter would
    /// throw its cast error, and a null written back stores DBNull. .NET's formatting binding swallows
    /// that error and leaves the field empty; Mono's binding throws it, so the row says it here.
    /// </summary>
    public class FilaEnlazable : TypeDescriptionProvider
    {
        /// <summary>
        /// Chaining to DataRow's provider keeps the standard row properties as the source that
        /// Descriptor wraps.
        /// </summary>
        public FilaEnlazable() : base(TypeDescriptor.GetProvider(typeof(DataRow))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance));
        }

        class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor padre) : base(padre) { }
            public override PropertyDescriptorCollection GetProperties() { return Campos(base.GetProperties()); }
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return Campos(base.GetProperties(attributes)); }

            static PropertyDescriptorCollection Campos(PropertyDescriptorCollection propiedades)
            {
                List<PropertyDescriptor> campos = new List<PropertyDescriptor>();
                // A descriptor that is already a Campo is kept as it is, so wrapping never nests
                // one Campo inside another.
                foreach (PropertyDescriptor p in propiedades) campos.Add(p is Campo ? p : new Campo(p));
                return new PropertyDescriptorCollection(campos.ToArray());
            }
        }

        class Campo : PropertyDescriptor
        {
            readonly PropertyDescriptor propiedad;
            public Campo(PropertyDescriptor propiedad) : base(propiedad) { this.propiedad = propiedad; }

            static DataColumn Columna(object fila, string nombre)
            {
                DataRow r = fila as DataRow;
                // Yields null for a component that is not a DataRow, a deleted row (whose current
                // values cannot be read) or a property that is not a column, and the caller then
                // falls back to the wrapped descriptor.
                return r != null && r.RowState != DataRowState.Deleted && r.Table.Columns.Contains(nombre) ? r.Table.Columns[nombre] : null;
            }

            public override object GetValue(object component)
            {
                DataColumn c = Columna(component, Name);
                // A DBNull column reads as false for a bool property, so an unset flag shows
                // unticked, and as null for any other type.
                if (c != null && ((DataRow)component).IsNull(c))
                    return PropertyType == typeof(bool) ? (object)false : null;
                return propiedad.GetValue(component);
            }

            public override void SetValue(object component, object value)
            {
                DataColumn c = Columna(component, Name);
                // Null and DBNull both go straight into the row as DBNull.Value instead of through
                // the wrapped setter.
                if (c != null && (value == null || value is DBNull))
                {
                    ((DataRow)component)[c] = DBNull.Value;
                    // Since the wrapped descriptor is bypassed, the change is raised here for the
                    // bindings listening to this descriptor.
                    OnValueChanged(component, EventArgs.Empty);
                    return;
                }
                propiedad.SetValue(component, value);
            }

            public override Type ComponentType { get { return propiedad.ComponentType; } }
            public override bool IsReadOnly { get { return propiedad.IsReadOnly; } }
            public override Type PropertyType { get { return propiedad.PropertyType; } }
            /// <summary>
            /// A reset is never offered, and no value is reported for serialization.
            /// </summary>
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }

    public partial class AlbaranClienteDS
    {
        [TypeDescriptionProvider(typeof(FilaEnlazable))]
        public partial class ERP_ALBARAN_CLIENTE_LINEASRow { }
    }

    public partial class PresupuestoDS
    {
        [TypeDescriptionProvider(typeof(FilaEnlazable))]
        public partial class ERP_PRESUPUESTO_LINEASRow { }
    }

    public partial class PedClienteDS
    {
        [TypeDescriptionProvider(typeof(FilaEnlazable))]
        public partial class ERP_PEDIDO_CLIENTE_LINEASRow { }
    }
}
