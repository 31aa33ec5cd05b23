// The import rules (the row-to-record mappings and the field list check) are internal; the tests
// reach them directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
