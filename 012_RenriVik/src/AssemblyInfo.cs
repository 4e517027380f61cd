// The page's BLL classes (ForDealings, ForOperation) are internal; the tests drive them directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
