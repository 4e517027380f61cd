/*
 * Grouping periods; MainWindow's buttons pass Day, Week and Year.
 */
namespace FenreRa.ViewModel
{
    public enum enumGroup
    {
        Day = 0,
        Week = 1,
        Month = 2,
        Year = 3,
    }
}
