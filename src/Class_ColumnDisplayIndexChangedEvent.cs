using System.Collections.Generic;

namespace ConsignmentTill
{
    // Moving one grid column raises ColumnDisplayIndexChanged for every column that shifts, in no set order.
    // columnIndexes holds the column index at each display position; the events are collected until
    // together they give a whole new order, so the caller saves the layout once per move.
    public class Class_ColumnDisplayIndexChangedEvent
    {
        public int[] columnIndexes;
        private Dictionary<int, int> movedColumns = new Dictionary<int, int>();

        public bool EventSequenceFinished(int columnCount, int columnIndex, int newDisplayIndex)
        {
            if (!IsColumnOrder(columnIndexes, columnCount))
            {
                columnIndexes = new int[columnCount];
                for (int i = 0; i < columnCount; i++)
                {
                    columnIndexes[i] = i;
                }
                movedColumns.Clear();
            }

            movedColumns[columnIndex] = newDisplayIndex;

            int[] newOrder = (int[])columnIndexes.Clone();
            for (int i = 0; i < columnCount; i++)
            {
                if (movedColumns.ContainsKey(newOrder[i]))
                {
                    newOrder[i] = -1;
                }
            }
            foreach (KeyValuePair<int, int> moved in movedColumns)
            {
                if (moved.Value < 0 || moved.Value >= columnCount || newOrder[moved.Value] != -1)
                {
                    return false;
                }
                newOrder[moved.Value] = moved.Key;
            }

            columnIndexes = newOrder;
            movedColumns.Clear();
            return true;
        }

        private static bool IsColumnOrder(int[] order, int columnCount)
        {
            if (order == null || order.Length != columnCount)
            {
                return false;
            }
            bool[] seen = new bool[columnCount];
            foreach (int index in order)
            {
                if (index < 0 || index >= columnCount || seen[index])
                {
                    return false;
                }
                seen[index] = true;
            }
            return true;
        }
    }
}
