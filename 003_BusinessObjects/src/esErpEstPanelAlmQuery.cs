/*
 * Query columns for ErpEstPanelAlm, used to build Where conditions such as query.Id == id in the
 * entity's dynamic primary-key load. Each property returns a new esQueryItem on every access, tied
 * to this query and carrying the column-name string and its EntitySpaces type. These names match
 * the ones the entity properties use to read the row. Metadata comes from ErpEstPanelAlmMetadata,
 * which the entity and the collection also use.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstPanelAlmQuery : esDynamicQuery
	{
		#region Protected
		
		protected override IMetadata Meta
		{
			get { return ErpEstPanelAlmMetadata.Meta(); }
		}

		#endregion

		#region Public Query Items

        public esQueryItem Id
        {
            get
            {
                return new esQueryItem(this, "Id", esSystemType.Int32);
            }
        }

        public esQueryItem IdPanelFk
        {
            get
            {
                // Id and Estado keep single-word column names, while multi-word fields use
                // underscored names such as this one.
                return new esQueryItem(this, "Id_Panel_Fk", esSystemType.Int32);
            }
        }

        public esQueryItem IdPadre
        {
            get
            {
                return new esQueryItem(this, "Id_Padre", esSystemType.Int32);
            }
        }

        public esQueryItem TipoDoc
        {
            get
            {
                return new esQueryItem(this, "Tipo_Doc", esSystemType.Int32);
            }
        }

        public esQueryItem Estado
        {
            get
            {
                return new esQueryItem(this, "Estado", esSystemType.Int32);
            }
        }

        public esQueryItem FechaAlta
        {
            get
            {
                return new esQueryItem(this, "Fecha_Alta", esSystemType.DateTime);
            }
        }

        public esQueryItem FechaPrev
        {
            get
            {
                return new esQueryItem(this, "Fecha_Prev", esSystemType.DateTime);
            }
        }

        public esQueryItem FechaDoc
        {
            get
            {
                return new esQueryItem(this, "Fecha_Doc", esSystemType.DateTime);
            }
        }

        public esQueryItem IdDoc
        {
            get
            {
                return new esQueryItem(this, "Id_Doc", esSystemType.Int32);
            }
        }

        public esQueryItem IdLineaDoc
        {
            get
            {
                return new esQueryItem(this, "Id_Linea_Doc", esSystemType.Int32);
            }
        }

        public esQueryItem Decripcion
        {
            get
            {
                return new esQueryItem(this, "Decripcion", esSystemType.String);
            }
        }

        public esQueryItem EstadoFinal
        {
            get
            {
                return new esQueryItem(this, "Estado_Final", esSystemType.Boolean);
            }
        }

        public esQueryItem RowVersionDoc
        {
            get
            {
                // Available for queries even though the entity's esStrings view has no text form
                // for this column.
                return new esQueryItem(this, "RowVersionDoc", esSystemType.ByteArray);
            }
        }

		#endregion
		
	}
}
