using System.Runtime.CompilerServices;

// The tests reach the add-in's internal classes (the program's own joins) without making them public.
[assembly: InternalsVisibleTo("Tests")]
