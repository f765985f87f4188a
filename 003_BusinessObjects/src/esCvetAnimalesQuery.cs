/*
 * Typed column handles for building EntitySpaces dynamic queries over the CvetAnimales data. The
 * abstract class derives from esDynamicQuery and takes its column metadata from Meta. Each public
 * property returns a new esQueryItem bound to this query, carrying a column-name string and an
 * esSystemType, and callers combine these into query expressions. The class stores no state of its
 * own: every property read builds a fresh item, so two reads of the same property give distinct
 * objects naming the same column.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so query instances can be serialized. Being abstract, it is used only
	/// through a concrete subclass.
	/// </summary>
	[Serializable]
	public abstract class esCvetAnimalesQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query built from these items resolves its columns against this metadata object, so
		/// the column strings below must match the names it describes.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return CvetAnimalesMetadata.Meta();}
		}	
		
		/// <summary>
		/// The string argument, not the property name, is what identifies the column. Renaming the
		/// property is harmless, but changing the string retargets the item.
		/// </summary>
		public esQueryItem IdAnimal
		{
			get { return new esQueryItem(this, "IdAnimal", esSystemType.Int32); }
		} 
		
		public esQueryItem IdCliente
		{
			get { return new esQueryItem(this, "IdCliente", esSystemType.Int32); }
		} 
		
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, "Numero", esSystemType.String); }
		} 
		
		public esQueryItem NombreAnimal
		{
			get { return new esQueryItem(this, "NombreAnimal", esSystemType.String); }
		} 
		
		public esQueryItem Chip
		{
			get { return new esQueryItem(this, "Chip", esSystemType.String); }
		} 
		
		public esQueryItem Especie
		{
			get { return new esQueryItem(this, "Especie", esSystemType.String); }
		} 
		
		public esQueryItem Raza
		{
			get { return new esQueryItem(this, "Raza", esSystemType.String); }
		} 
		
		public esQueryItem Sexo
		{
			get { return new esQueryItem(this, "Sexo", esSystemType.String); }
		} 
		
		public esQueryItem FechaNac
		{
			// DateTime columns get esSystemType.DateTime so that values compared against them are
			// typed as dates rather than strings.
			get { return new esQueryItem(this, "FechaNac", esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaDef
		{
			get { return new esQueryItem(this, "FechaDef", esSystemType.DateTime); }
		} 
		
		public esQueryItem ObservacionesAnimal
		{
			get { return new esQueryItem(this, "ObservacionesAnimal", esSystemType.String); }
		} 
		
		public esQueryItem Pedigri
		{
			// Boolean flag column; Esterilizado and Igualado below follow the same pattern.
			get { return new esQueryItem(this, "Pedigri", esSystemType.Boolean); }
		} 
		
		public esQueryItem Pelo
		{
			get { return new esQueryItem(this, "Pelo", esSystemType.String); }
		} 
		
		public esQueryItem Caracter
		{
			get { return new esQueryItem(this, "Caracter", esSystemType.String); }
		} 
		
		public esQueryItem NombreFichero
		{
			get { return new esQueryItem(this, "NombreFichero", esSystemType.String); }
		} 
		
		public esQueryItem Capa
		{
			get { return new esQueryItem(this, "Capa", esSystemType.String); }
		} 
		
		public esQueryItem Alimentacion
		{
			get { return new esQueryItem(this, "Alimentacion", esSystemType.String); }
		} 
		
		public esQueryItem Habitat
		{
			get { return new esQueryItem(this, "Habitat", esSystemType.String); }
		} 
		
		public esQueryItem IdImagen
		{
			// The column string starts in lowercase ("idImagen") while the property is IdImagen.
			// Making the two match would point the item at a different name.
			get { return new esQueryItem(this, "idImagen", esSystemType.Int32); }
		} 
		
		public esQueryItem Esterilizado
		{
			get { return new esQueryItem(this, "Esterilizado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, "Ubicacion", esSystemType.String); }
		} 
		
		public esQueryItem Censo
		{
			get { return new esQueryItem(this, "Censo", esSystemType.String); }
		} 
		
		public esQueryItem ObserVM
		{
			get { return new esQueryItem(this, "ObserVM", esSystemType.String); }
		} 
		
		public esQueryItem Aviso
		{
			get { return new esQueryItem(this, "Aviso", esSystemType.String); }
		} 
		
		public esQueryItem Igualado
		{
			get { return new esQueryItem(this, "Igualado", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaValidezIguala
		{
			get { return new esQueryItem(this, "FechaValidezIguala", esSystemType.DateTime); }
		} 
		
		public esQueryItem CaducidadIgualaAnterior
		{
			get { return new esQueryItem(this, "CaducidadIgualaAnterior", esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaAlta
		{
			get { return new esQueryItem(this, "FechaAlta", esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaModif
		{
			get { return new esQueryItem(this, "FechaModif", esSystemType.DateTime); }
		} 
		
		public esQueryItem Pasaporte
		{
			get { return new esQueryItem(this, "Pasaporte", esSystemType.String); }
		} 
		
		public esQueryItem Tatuaje
		{
			get { return new esQueryItem(this, "Tatuaje", esSystemType.String); }
		} 
		
		public esQueryItem FechaChip
		{
			get { return new esQueryItem(this, "FechaChip", esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaAltaIguala
		{
			get { return new esQueryItem(this, "FechaAltaIguala", esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaBajaIguala
		{
			get { return new esQueryItem(this, "FechaBajaIguala", esSystemType.DateTime); }
		} 
		
		public esQueryItem IdVeterinariIguala
		{
			// Same casing difference as IdImagen: the column string is "idVeterinariIguala".
			get { return new esQueryItem(this, "idVeterinariIguala", esSystemType.Int32); }
		} 
		
		public esQueryItem Numero1
		{
			// "numero1" is an Int32 column, separate from the String column Numero. Confusing the
			// two would change both the column and the value type used in comparisons.
			get { return new esQueryItem(this, "numero1", esSystemType.Int32); }
		} 
		
	}
}
