/*
 * Lists four Office application kinds: Word, Excel, PowerPoint and Outlook.
 */
using System.Windows;
using System.Windows.Controls;

using Excel = Microsoft.Office.Interop.Excel;

namespace MSOffice
{
    public enum OfficeComponent
    {
        Word, Excel, PowerPoint, Outlook
    }
}
