/*
 * Holds motivator entries with two integer scores and the employee aggregate rows behind them; the
 * complex form sorts so the highest value comes first, with value_second, count and then the
 * motivator text breaking ties, each also in descending order.
 */
using System;
using System.Collections.Generic;
using static VeldeTo.SolnelioDB;

namespace VeldeTo
{
    class CMotivator
    {
        public CMotivator()
        {
            // Both lists start empty, so rows can be added without a null check.
            this.act_rows = new List<EmploeesAggrFixedRow>();
            this.zna_rows = new List<EmploeesAggrFixedRow>();
        }

        public int znachimost;
        public int actualnost;
        public string motivator;
        public List<EmploeesAggrFixedRow> act_rows;
        public List<EmploeesAggrFixedRow> zna_rows;

    }

    class CComplexMotivator : IComparable
    {
        public int value;
        public int value_second;
        public int count;
        public string motivator;
        public List<EmploeesAggrFixedRow> rows;

        public CComplexMotivator()
        {
            this.count = 0;
            this.rows = new List<EmploeesAggrFixedRow>();
        }

        public int CompareTo(object obj)
        {
            CComplexMotivator cm;
            cm = (CComplexMotivator)obj;

            // Comparing cm against this reverses the usual order: with values 5 and 3, the 5 sorts
            // first.
            if (cm.value != this.value)
                return cm.value.CompareTo(this.value);
            else if (cm.value_second != this.value_second)
                return cm.value_second.CompareTo(this.value_second);
            else if (cm.count != this.count)
                return cm.count.CompareTo(this.count);
            else
                return cm.motivator.CompareTo(this.motivator);
        }
    }
}
