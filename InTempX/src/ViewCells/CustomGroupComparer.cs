/*
 * Decides the order of two group results from x's Key alone, read as a bool: true places x first
 * (-1), false places it after (1).
 */
using System.Collections.Generic;
using Syncfusion.DataSource.Extensions;

namespace InTempX.ViewCells
{
    public class CustomGroupComparer : IComparer<GroupResult>
    {
        public int Compare(GroupResult x, GroupResult y)
        {
            if ((bool)x.Key)
                return -1;
            else if (!(bool)x.Key)
                return 1;
            else
                return 0;
        }
    }
}
