using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.TPV
{
    /// <summary>
    /// The ticket's BindingSources (header and lines). Their AddingNew handlers add the new row to
    /// the table themselves; AddNew then keeps that row as the new, current item, as the .NET
    /// BindingSource does (Mono's adds the handler's object to the list a second time, or refuses it).
    /// </summary>
    internal class FuenteTicket : BindingSource
    {
        public FuenteTicket(IContainer container) : base(container) { }

        public override object AddNew()
        {
            EndEdit();
            int antes = Count;
            AddingNewEventArgs e = new AddingNewEventArgs();
            OnAddingNew(e);
            if (Count > antes)
            {
                Position = Count - 1;
                return e.NewObject;
            }
            object nuevo = e.NewObject;
            if (nuevo == null)
                nuevo = ((IBindingList)List).AddNew();
            else
                Add(nuevo);
            Position = Count - 1;
            return nuevo;
        }
    }
}
