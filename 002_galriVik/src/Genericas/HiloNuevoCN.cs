// TiendaNegocio.HiloNuevoCN is the one HiloNuevoCN: the forms name it bare, with or without `using TiendaNegocio;`,
// and a few inside namespaces that also import galriVik.Genericas; one alias for every file.
global using HiloNuevoCN = TiendaNegocio.HiloNuevoCN;
