/*
 * Represents one record of VistaPedidoProveedorStockVentas as an abstract EntitySpaces entity. It
 * has one nullable typed property per column, and each property reads and writes the current row
 * through base typed accessors keyed by the metadata column-name constants. The nested esStrings
 * wrapper, created lazily through str, gives a text view of the same columns: null reads as an
 * empty string, and an empty string is written as null. SetProperty sends a name and value through
 * that text view, through the typed properties, straight into the DataRow, or to an exception.
 * InitQuery hooks a query's load callback and connection to this entity, and OnQueryLoaded fills
 * the entity and rejects results with more than one row.
 */
#region Using Directives

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaPedidoProveedorStockVentas : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null and str builds a fresh wrapper on
		/// the next access. Nothing is lost, because the wrapper keeps no data of its own, only a
		/// reference back to this entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null at this level; a subclass may override it to hand out a query object for
		/// this entity.
		/// </summary>
		protected virtual esVistaPedidoProveedorStockVentasQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Starts without data; SetProperty adds a row on first use if none exists.
		/// </summary>
		public esVistaPedidoProveedorStockVentas()
		{

		}
		
		/// <summary>
		/// Passes an existing DataRow to the base entity instead of starting empty.
		/// </summary>
		public esVistaPedidoProveedorStockVentas(DataRow row)
			: base(row) 
		{

		}
	
	
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order. Keys must be
		/// strings or the foreach cast throws InvalidCastException. A key that SetProperty rejects
		/// throws partway through, and the entries handled before it stay written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any branch writes to it, so on an entity without a
			// row the first SetProperty call adds one.
			if (this.Row == null) this.AddNew();
			
			// A null result means the name is not a mapped property, which sends the call to the
			// raw-column fallback below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if(col != null)
			{
				// Null and string values go through the esStrings text view, which parses text
				// into the column's type. For example, "12.5" for PPLineaCantidad becomes 12.5m
				// via Convert.ToDecimal under a culture that uses a dot, and null clears the
				// column. A mapped name with no case in this switch is ignored without error.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
				
						case "PedProveedorNum": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorNum = (string)value;
							break;
					 
						case "PedProveedorSerie": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorSerie = (string)value;
							break;
					 
						case "PedProveedorCodProveedor": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorCodProveedor = (string)value;
							break;
					 
						case "PedProveedorEjercicio": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorEjercicio = (string)value;
							break;
					 
						case "PedProveedorProvnombre": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorProvnombre = (string)value;
							break;
					 
						case "PedProveedorEstadoDesc": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorEstadoDesc = (string)value;
							break;
					 
						case "PedProveedorFecha": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorFecha = (string)value;
							break;
					 
						case "PPLineaCodArticulo": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaCodArticulo = (string)value;
							break;
					 
						case "PPLineaCantidad": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaCantidad = (string)value;
							break;
					 
						case "PPLineaPrecio": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaPrecio = (string)value;
							break;
					 
						case "AcumuladoTotalVentas": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.AcumuladoTotalVentas = (string)value;
							break;
					 
						case "AcumuladoStockReal": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.AcumuladoStockReal = (string)value;
							break;
					 
						case "PPLineaCodAlmacen": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaCodAlmacen = (string)value;
							break;
					 
						case "StockMinimo": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.StockMinimo = (string)value;
							break;
					 
						case "StockMaximo": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.StockMaximo = (string)value;
							break;
					 
						case "PuntoPedido": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PuntoPedido = (string)value;
							break;
					 
						case "PedirMultiplosDe": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedirMultiplosDe = (string)value;
							break;
					 
						case "PPLineaArticuloDescripcion": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaArticuloDescripcion = (string)value;
							break;
					 
						case "PedProveedorId": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PedProveedorId = (string)value;
							break;
					 
						case "PPLineaPorcDto": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaPorcDto = (string)value;
							break;
					 
						case "PPLineaTotal": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaTotal = (string)value;
							break;
					 
						case "PPLineaRefProveedor": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaRefProveedor = (string)value;
							break;
					 
						case "PPLineaAlmacenNombre": 
					
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PPLineaAlmacenNombre = (string)value;
							break;
					
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches the
					// column type exactly. An Int32 5 for PedProveedorNum is stored, but an Int32
					// 5 for PPLineaCantidad or an Int64 for PedProveedorId matches no check and is
					// silently dropped, with no conversion attempted. The string columns have no
					// case here, so a non-string value for one of them is dropped as well.
					switch (name)
					{
				
						case "PedProveedorNum": 
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorNum = (System.Int32?)value;
							break;
						
						case "PedProveedorFecha": 
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFecha = (System.DateTime?)value;
							break;
						
						case "PPLineaCantidad": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaCantidad = (System.Decimal?)value;
							break;
						
						case "PPLineaPrecio": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPrecio = (System.Decimal?)value;
							break;
						
						case "AcumuladoTotalVentas": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalVentas = (System.Decimal?)value;
							break;
						
						case "AcumuladoStockReal": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Decimal?)value;
							break;
						
						case "StockMinimo": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.StockMinimo = (System.Decimal?)value;
							break;
						
						case "StockMaximo": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.StockMaximo = (System.Decimal?)value;
							break;
						
						case "PuntoPedido": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PuntoPedido = (System.Decimal?)value;
							break;
						
						case "PedirMultiplosDe": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedirMultiplosDe = (System.Decimal?)value;
							break;
						
						case "PedProveedorId": 
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorId = (System.Int32?)value;
							break;
						
						case "PPLineaPorcDto": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaPorcDto = (System.Decimal?)value;
							break;
						
						case "PPLineaTotal": 
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PPLineaTotal = (System.Decimal?)value;
							break;
					
						// No exception is raised here: the name was found in metadata, so the call
						// simply ends without a write.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names unknown to the metadata but present as a column of the underlying
				// DataTable are written raw, with no type check or conversion. The DataRow's own
				// column type rules then decide whether the value is accepted.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column, so the call fails with
				// that name in the message. A row may already have been added by the AddNew step
				// at the top.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_Num
		/// </summary>
		virtual public System.Int32? PedProveedorNum
		{
			get
			{
				// Each column property below follows this pattern, passing the metadata
				// column-name constant to the base typed accessor. The property's CLR type has to
				// stay in step with three things: the type-name string tested in SetProperty, the
				// Convert call in esStrings and the esSystemType in the query class.
				return base.GetSystemInt32(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorNum);
			}
			
			set
			{
				base.SetSystemInt32(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorNum, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_Serie
		/// </summary>
		virtual public System.String PedProveedorSerie
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorSerie);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorSerie, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_CodProveedor
		/// </summary>
		virtual public System.String PedProveedorCodProveedor
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorCodProveedor);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorCodProveedor, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_Ejercicio
		/// </summary>
		virtual public System.String PedProveedorEjercicio
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEjercicio);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEjercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_provnombre
		/// </summary>
		virtual public System.String PedProveedorProvnombre
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorProvnombre);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorProvnombre, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_estado_desc
		/// </summary>
		virtual public System.String PedProveedorEstadoDesc
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEstadoDesc);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEstadoDesc, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_Fecha
		/// </summary>
		virtual public System.DateTime? PedProveedorFecha
		{
			get
			{
				// DateTime? here pairs with the "System.DateTime" check in SetProperty and with
				// Convert.ToDateTime in esStrings.PedProveedorFecha.
				return base.GetSystemDateTime(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorFecha);
			}
			
			set
			{
				base.SetSystemDateTime(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_CodArticulo
		/// </summary>
		virtual public System.String PPLineaCodArticulo
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodArticulo);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? PPLineaCantidad
		{
			get
			{
				// Decimal columns such as this one accept only a boxed System.Decimal through
				// SetProperty's non-string branch. A double 3.5 is ignored there, while the string
				// "3.5" is parsed through str.
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_Precio
		/// </summary>
		virtual public System.Decimal? PPLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPrecio);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPrecio, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.acumulado_totalVentas
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalVentas
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoTotalVentas);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoTotalVentas, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.acumulado_stockReal
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoStockReal);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoStockReal, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_CodAlmacen
		/// </summary>
		virtual public System.String PPLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodAlmacen);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodAlmacen, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.StockMinimo
		/// </summary>
		virtual public System.Decimal? StockMinimo
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMinimo);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMinimo, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.StockMaximo
		/// </summary>
		virtual public System.Decimal? StockMaximo
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMaximo);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMaximo, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PuntoPedido
		/// </summary>
		virtual public System.Decimal? PuntoPedido
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PuntoPedido);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PuntoPedido, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedirMultiplosDe
		/// </summary>
		virtual public System.Decimal? PedirMultiplosDe
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedirMultiplosDe);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedirMultiplosDe, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_ArticuloDescripcion
		/// </summary>
		virtual public System.String PPLineaArticuloDescripcion
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaArticuloDescripcion);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaArticuloDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PedProveedor_Id
		/// </summary>
		virtual public System.Int32? PedProveedorId
		{
			get
			{
				// The second Int32 column; like PedProveedorNum, it takes only a boxed Int32, a
				// string or null through SetProperty.
				return base.GetSystemInt32(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorId);
			}
			
			set
			{
				base.SetSystemInt32(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorId, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_PorcDto
		/// </summary>
		virtual public System.Decimal? PPLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPorcDto);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPorcDto, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_Total
		/// </summary>
		virtual public System.Decimal? PPLineaTotal
		{
			get
			{
				return base.GetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaTotal);
			}
			
			set
			{
				base.SetSystemDecimal(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaTotal, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_RefProveedor
		/// </summary>
		virtual public System.String PPLineaRefProveedor
		{
			get
			{
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaRefProveedor);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaRefProveedor, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaPedidoProveedorStockVentas.PPLinea_AlmacenNombre
		/// </summary>
		virtual public System.String PPLineaAlmacenNombre
		{
			get
			{
				// Last of the string columns; like the others, SetProperty can set it only with a
				// string or null.
				return base.GetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaAlmacenNombre);
			}
			
			set
			{
				base.SetSystemString(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaAlmacenNombre, value);
			}
		}
		
		/// <summary>
		/// BrowsableAttribute(false) hides it from designers and property grids. The wrapper is
		/// built on first access and reused afterwards, so repeated calls return the same wrapper
		/// for this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity before it runs. Loaded results are delivered to
		/// OnQueryLoaded, and the query runs on the connection this entity exposes through IEntity.
		/// </summary>
		protected void InitQuery(esVistaPedidoProveedorStockVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Receives the query's result table. The entity is populated first and the row count
		/// checked afterwards, so with two or more rows the data is already loaded when the
		/// exception is thrown. The returned flag is PopulateEntity's result unchanged.
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaPedidoProveedorStockVentas can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
		
	
		#region String Properties
		
		
		/// <summary>
		/// Text view over the entity's columns. Each getter returns String.Empty for a null column
		/// and Convert.ToString of the value otherwise. Each setter stores null for a null or
		/// zero-length string and otherwise converts with the matching Convert method under the
		/// current culture. Text that does not parse throws and leaves the column unchanged.
		/// Whitespace-only text is not treated as empty, so "  " fails to parse for numeric and
		/// date columns and is stored as is for string columns.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esVistaPedidoProveedorStockVentas entity)
			{
				this.entity = entity;
			}
			
			
			/// <summary>
			/// "42" stores 42 and "" stores null. "4.2" throws FormatException, and "3000000000"
			/// throws OverflowException because it exceeds Int32.MaxValue.
			/// </summary>
			public System.String PedProveedorNum
			{
				get
				{
					System.Int32? data = entity.PedProveedorNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorNum = null;
					else
						entity.PedProveedorNum = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// For string columns the round trip is not exact. An empty string is stored as null
			/// and a null reads back as an empty string, so the two cannot be told apart through
			/// this view.
			/// </summary>
			public System.String PedProveedorSerie
			{
				get
				{
					System.String data = entity.PedProveedorSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorSerie = null;
					else
						entity.PedProveedorSerie = Convert.ToString(value);
				}
			}
				
			public System.String PedProveedorCodProveedor
			{
				get
				{
					System.String data = entity.PedProveedorCodProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorCodProveedor = null;
					else
						entity.PedProveedorCodProveedor = Convert.ToString(value);
				}
			}
				
			public System.String PedProveedorEjercicio
			{
				get
				{
					System.String data = entity.PedProveedorEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorEjercicio = null;
					else
						entity.PedProveedorEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String PedProveedorProvnombre
			{
				get
				{
					System.String data = entity.PedProveedorProvnombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorProvnombre = null;
					else
						entity.PedProveedorProvnombre = Convert.ToString(value);
				}
			}
				
			public System.String PedProveedorEstadoDesc
			{
				get
				{
					System.String data = entity.PedProveedorEstadoDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorEstadoDesc = null;
					else
						entity.PedProveedorEstadoDesc = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The date is formatted and parsed with the current culture's general pattern, which
			/// shows no fractional seconds, so reading and writing the text back drops them. Text
			/// produced under one culture may fail to parse, or parse differently, under another.
			/// </summary>
			public System.String PedProveedorFecha
			{
				get
				{
					System.DateTime? data = entity.PedProveedorFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorFecha = null;
					else
						entity.PedProveedorFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String PPLineaCodArticulo
			{
				get
				{
					System.String data = entity.PPLineaCodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCodArticulo = null;
					else
						entity.PPLineaCodArticulo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal parsing follows the current culture's separators. Under a culture using a
			/// comma as decimal separator, "12,5" stores 12.5m, while "12.5" is not read as 12.5m.
			/// </summary>
			public System.String PPLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PPLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCantidad = null;
					else
						entity.PPLineaCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String PPLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.PPLineaPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPrecio = null;
					else
						entity.PPLineaPrecio = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoTotalVentas
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalVentas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcumuladoTotalVentas = null;
					else
						entity.AcumuladoTotalVentas = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AcumuladoStockReal = null;
					else
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
				
			public System.String PPLineaCodAlmacen
			{
				get
				{
					System.String data = entity.PPLineaCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaCodAlmacen = null;
					else
						entity.PPLineaCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String StockMinimo
			{
				get
				{
					System.Decimal? data = entity.StockMinimo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.StockMinimo = null;
					else
						entity.StockMinimo = Convert.ToDecimal(value);
				}
			}
				
			public System.String StockMaximo
			{
				get
				{
					System.Decimal? data = entity.StockMaximo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.StockMaximo = null;
					else
						entity.StockMaximo = Convert.ToDecimal(value);
				}
			}
				
			public System.String PuntoPedido
			{
				get
				{
					System.Decimal? data = entity.PuntoPedido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PuntoPedido = null;
					else
						entity.PuntoPedido = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedirMultiplosDe
			{
				get
				{
					System.Decimal? data = entity.PedirMultiplosDe;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedirMultiplosDe = null;
					else
						entity.PedirMultiplosDe = Convert.ToDecimal(value);
				}
			}
				
			public System.String PPLineaArticuloDescripcion
			{
				get
				{
					System.String data = entity.PPLineaArticuloDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaArticuloDescripcion = null;
					else
						entity.PPLineaArticuloDescripcion = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Same Int32 parsing as PedProveedorNum: only whole numbers within Int32 range are
			/// accepted.
			/// </summary>
			public System.String PedProveedorId
			{
				get
				{
					System.Int32? data = entity.PedProveedorId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedProveedorId = null;
					else
						entity.PedProveedorId = Convert.ToInt32(value);
				}
			}
				
			public System.String PPLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.PPLineaPorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaPorcDto = null;
					else
						entity.PPLineaPorcDto = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Reads back as Convert.ToString of the stored decimal, so trailing zeros kept in the
			/// decimal's scale stay visible; for example, 10.50m reads as "10.50" under a culture
			/// using a dot.
			/// </summary>
			public System.String PPLineaTotal
			{
				get
				{
					System.Decimal? data = entity.PPLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaTotal = null;
					else
						entity.PPLineaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String PPLineaRefProveedor
			{
				get
				{
					System.String data = entity.PPLineaRefProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaRefProveedor = null;
					else
						entity.PPLineaRefProveedor = Convert.ToString(value);
				}
			}
				
			public System.String PPLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.PPLineaAlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PPLineaAlmacenNombre = null;
					else
						entity.PPLineaAlmacenNombre = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor. Every property reads and writes through
			/// it, so the wrapper and the entity always show the same values.
			/// </summary>
			private esVistaPedidoProveedorStockVentas entity;
		}
		#endregion
	}
}
