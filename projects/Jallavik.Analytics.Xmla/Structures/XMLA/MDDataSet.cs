/*
 * Holds a multidimensional query result as query info, a list of axes, a filter axis and cell
 * values addressed by one member index per axis, and converts it to and from a System.Data table.
 * The four parts are created empty on first read, so the ToDataSet methods can index Axes and
 * Cells without null checks on them. Each ToDataSet variant names its table and first column after
 * OlapInfo.CubeInfo.MDDataSetCube.Name, puts one axis's member captions down the first column and
 * another's across as double columns, and reads each cell by building a coordinate array.
 * FromDataSet runs the reverse for a two-axis table, putting columns on axis 0 and rows on axis 1,
 * which is the layout the parameterless ToDataSet reads.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [Serializable()]
    [DataContractAttribute]
    public partial class MDDataSet
    {
        private OlapInfo _olapinfo;
        private Axes _axes;
        private Axis _filteraxis;
        private CellData _cells;

        [DataMemberAttribute()]
        public OlapInfo OlapInfo
        {
            get
            {
                if (_olapinfo == null)
                {
                    _olapinfo = new OlapInfo();
                }
                return _olapinfo;
            }
            set
            {
                _olapinfo = value;
            }
        }

        [DataMemberAttribute()]
        public Axes Axes
        {
            get
            {
                if (_axes == null)
                {
                    _axes = new Axes();
                }
                return _axes;
            }
            set
            {
                _axes = value;
            }
        }

        [DataMemberAttribute()]
        public Axis FilterAxis
        {
            get
            {
                if (_filteraxis == null)
                {
                    _filteraxis = new Axis();
                }
                return _filteraxis;
            }
            set
            {
                _filteraxis = value;
            }
        }

        [DataMemberAttribute()]
        public CellData Cells
        {
            get
            {
                if (_cells == null)
                {
                    _cells = new CellData();
                }
                return _cells;
            }
            set
            {
                _cells = value;
            }
        }

        /// <summary>
        /// Flattens the result into one table. Column 0 holds row captions, with three or more axes
        /// column 1 the axis-2 captions, followed by one double column per axis-0 member. With
        /// fewer than two axes the result is one empty, unnamed table.
        /// </summary>
        public DataSet ToDataSet()
        {
            DataSet ds = new DataSet();
            // The return comes before the cube name is read, so a result with under two axes needs
            // no cube info.
            if (Axes.Count < 2)
            {
                ds.Tables.Add(new DataTable());
                return ds;
            }

            ds.Tables.Add(OlapInfo.CubeInfo.MDDataSetCube.Name);

            // The caption column is named after the cube too, so a member caption equal to the
            // cube name takes the renaming path below.
            ds.Tables[0].Columns.Add(OlapInfo.CubeInfo.MDDataSetCube.Name, typeof(string));
            if (Axes.Count > 2)
            {
                ds.Tables[0].Columns.Add(Axes[2].Name, typeof(string));
            }

            for (int column = 0; column < Axes[0].Members.Count; column++)
            {
                // if we already have a column with this name, than we need to generate a new name
                if (!ds.Tables[0].Columns.Contains(Axes[0].Members[column].Caption))
                {
                    ds.Tables[0].Columns.Add(Axes[0].Members[column].Caption, typeof(double));
                }
                else
                {
                    // Counting starts at 1 and rises until a free name turns up: captions Sales,
                    // Sales, Sales become columns Sales, Sales1 and Sales2, with no space, unlike
                    // the overloads that take axis names.
                    int index = 1;
                    string name = Axes[0].Members[column].Caption + index.ToString();
                    while (ds.Tables[0].Columns.Contains(name))
                    {
                        index++;
                        name = Axes[0].Members[column].Caption + index.ToString();
                    }
                    ds.Tables[0].Columns.Add(name, typeof(double));
                }
            }

            // Two axes give one table row per axis-1 member, and the data column for axis-0 member
            // c sits at index c + 1, after the caption column.
            if (Axes.Count == 2)
            {
                for (int row = 0; row < Axes[1].Members.Count; row++)
                {
                    DataRow newRow = ds.Tables[0].NewRow();
                    newRow[0] = Axes[1].Members[row].Caption;
                    for (int column = 0; column < Axes[0].Members.Count; column++)
                    {
                        // Cells are addressed column first as {axis-0 index, axis-1 index}; row 3,
                        // column 0 reads Cells[{0, 3}] into table column 1.
                        newRow[column + 1] = (double)Cells[new int[] { column, row }].Value;
                    }

                    ds.Tables[0].Rows.Add(newRow);
                }
            }
            else if (Axes.Count > 2)
            {
                // Every axis-1 member is paired with every axis-2 member, axis 2 varying fastest:
                // 2 row members and 3 sub-members give 6 rows, in the order r0s0, r0s1, r0s2, r1s0
                // and so on.
                for (int row = 0; row < Axes[1].Members.Count; row++)
                {
                    for (int rowsubDim = 0; rowsubDim < Axes[2].Members.Count; rowsubDim++)
                    {
                        DataRow newRow = ds.Tables[0].NewRow();
                        newRow[0] = Axes[1].Members[row].Caption;
                        newRow[1] = Axes[2].Members[rowsubDim].Caption;
                        for (int column = 0; column < Axes[0].Members.Count; column++)
                        {
                            // Data starts at index 2 here because column 1 holds the axis-2
                            // caption.
                            newRow[column + 2] = (double)Cells[new int[] { column, row, rowsubDim }].Value;
                        }

                        ds.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Lays out the axis named xaxis down the rows and the one named yaxis across the columns,
        /// matching names without regard to case, and holds every other axis at its first member.
        /// </summary>
        public DataSet ToDataSet(string xaxis, string yaxis)
        {
            DataSet ds = new DataSet();

            ds.Tables.Add(OlapInfo.CubeInfo.MDDataSetCube.Name);

            ds.Tables[0].Columns.Add(OlapInfo.CubeInfo.MDDataSetCube.Name, typeof(string));

            int yAxisPos = -1;
            int xAxisPos = -1;

            // Exists and then FindIndex both look for the first axis whose upper-cased name equals
            // xaxis upper-cased; a missing name leaves -1.
            if (Axes.AxisCollection.Exists((textaxis) => { return textaxis.Name.ToUpper() == xaxis.ToUpper(); }))
            {
                xAxisPos = Axes.AxisCollection.FindIndex((textaxis) => { return textaxis.Name.ToUpper() == xaxis.ToUpper(); });
            }

            // yaxis is only looked up when it differs from xaxis ignoring case, so asking for the
            // same axis twice leaves yAxisPos at -1 and the defaults below pick a different axis.
            if (Axes.AxisCollection.Exists((textaxis) => { return textaxis.Name.ToUpper() == yaxis.ToUpper(); }) && (xaxis.ToUpper() != yaxis.ToUpper()))
            {
                yAxisPos = Axes.AxisCollection.FindIndex((textaxis) => { return textaxis.Name.ToUpper() == yaxis.ToUpper(); });
            }

            // xaxis values appear in 1st column
            if ((xAxisPos == -1) && (yAxisPos == 0))
            {
                xAxisPos = 1;
            } else if (xAxisPos == -1)
            {
                xAxisPos = 0;
            }

            // yaxis values appear in 2nd column
            if ((yAxisPos == -1) && (xAxisPos == 0))
            {
                yAxisPos = 1;
            }
            else if (yAxisPos == -1)
            {
                yAxisPos = 0;
            }

            // Defaults traced: neither name found gives x=0, y=1; xaxis found at 2 with yaxis
            // missing gives x=2, y=0; xaxis missing with yaxis found at 0 gives x=1, y=0. When
            // either position is not below Axes.Count, the table keeps only the caption column and
            // no rows.
            if ((Axes.Count > xAxisPos) && (Axes.Count > yAxisPos))
            {

                for (int column = 0; column < Axes[yAxisPos].Members.Count; column++)
                {
                    // if we already have a column with this name, than we need to generate a new name
                    if (!ds.Tables[0].Columns.Contains(Axes[yAxisPos].Members[column].Caption))
                    {
                        ds.Tables[0].Columns.Add(Axes[yAxisPos].Members[column].Caption, typeof(double));
                    }
                    else
                    {
                        int index = 1;
                        // Overloads with axis names join a repeated caption and its number with a
                        // space: Sales, Sales, Sales become Sales, Sales 1 and Sales 2.
                        string name = Axes[yAxisPos].Members[column].Caption + " " + index.ToString();
                        while (ds.Tables[0].Columns.Contains(name))
                        {
                            index++;
                            name = Axes[yAxisPos].Members[column].Caption + " " + index.ToString();
                        }
                        ds.Tables[0].Columns.Add(name, typeof(double));
                    }
                }

                for (int row = 0; row < Axes[xAxisPos].Members.Count; row++)
                {

                    DataRow newRow = ds.Tables[0].NewRow();
                    newRow[0] = Axes[xAxisPos].Members[row].Caption;
                    for (int column = 0; column < Axes[yAxisPos].Members.Count; column++)
                    {
                        // A coordinate of zeros, one per axis, with the chosen row and column
                        // written in: with three axes, x=1, y=0, row 4 and column 2 give {2, 4,
                        // 0}.
                        List<int> axispositions = new List<int>();
                        for (int i = 0; i < Axes.Count; i++)
                        {
                            axispositions.Add(0);
                        }
                        axispositions[xAxisPos] = row;
                        axispositions[yAxisPos] = column;
                        newRow[column + 1] = (double)Cells[axispositions.ToArray()].Value;
                    }

                    ds.Tables[0].Rows.Add(newRow);
                }
            }

            return ds;
        }

        /// <summary>
        /// Same layout as the two-name overload, but only x-axis members whose LNum equals
        /// xaxislevel get a row; LNum is a uint, so a negative xaxislevel matches no member and
        /// leaves the table without rows.
        /// </summary>
        public DataSet ToDataSet(string xaxis, string yaxis, int xaxislevel)
        {
            DataSet ds = new DataSet();

            ds.Tables.Add(OlapInfo.CubeInfo.MDDataSetCube.Name);

            ds.Tables[0].Columns.Add(OlapInfo.CubeInfo.MDDataSetCube.Name, typeof(string));

            int yAxisPos = -1;
            int xAxisPos = -1;

            if (Axes.AxisCollection.Exists((textaxis) => { return textaxis.Name.ToUpper() == xaxis.ToUpper(); }))
            {
                xAxisPos = Axes.AxisCollection.FindIndex((textaxis) => { return textaxis.Name.ToUpper() == xaxis.ToUpper(); });
            }

            if (Axes.AxisCollection.Exists((textaxis) => { return textaxis.Name.ToUpper() == yaxis.ToUpper(); }) && (xaxis.ToUpper() != yaxis.ToUpper()))
            {
                yAxisPos = Axes.AxisCollection.FindIndex((textaxis) => { return textaxis.Name.ToUpper() == yaxis.ToUpper(); });
            }

            // xaxis values appear in 1st column
            if ((xAxisPos == -1) && (yAxisPos == 0))
            {
                xAxisPos = 1;
            }
            else if (xAxisPos == -1)
            {
                xAxisPos = 0;
            }

            // yaxis values appear in 2nd column
            if ((yAxisPos == -1) && (xAxisPos == 0))
            {
                yAxisPos = 1;
            }
            else if (yAxisPos == -1)
            {
                yAxisPos = 0;
            }

            if ((Axes.Count > xAxisPos) && (Axes.Count > yAxisPos))
            {

                for (int column = 0; column < Axes[yAxisPos].Members.Count; column++)
                {
                    // if we already have a column with this name, than we need to generate a new name
                    if (!ds.Tables[0].Columns.Contains(Axes[yAxisPos].Members[column].Caption))
                    {
                        ds.Tables[0].Columns.Add(Axes[yAxisPos].Members[column].Caption, typeof(double));
                    }
                    else
                    {
                        int index = 1;
                        string name = Axes[yAxisPos].Members[column].Caption + " " + index.ToString();
                        while (ds.Tables[0].Columns.Contains(name))
                        {
                            index++;
                            name = Axes[yAxisPos].Members[column].Caption + " " + index.ToString();
                        }
                        ds.Tables[0].Columns.Add(name, typeof(double));
                    }
                }

                for (int row = 0; row < Axes[xAxisPos].Members.Count; row++)
                {

                    // Skipped members still advance row, so the cell coordinate keeps each
                    // member's real index on the x axis rather than its position among kept rows.
                    if (Axes[xAxisPos].Members[row].LNum == xaxislevel)
                    {
                        DataRow newRow = ds.Tables[0].NewRow();
                        newRow[0] = Axes[xAxisPos].Members[row].Caption;
                        for (int column = 0; column < Axes[yAxisPos].Members.Count; column++)
                        {
                            List<int> axispositions = new List<int>();
                            for (int i = 0; i < Axes.Count; i++)
                            {
                                axispositions.Add(0);
                            }
                            axispositions[xAxisPos] = row;
                            axispositions[yAxisPos] = column;
                            newRow[column + 1] = (double)Cells[axispositions.ToArray()].Value;
                        }

                        ds.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Rebuilds this object from the first table of source: column 0 gives row captions, every
        /// later column a column member, and each other field a double cell. All four parts are
        /// replaced first, so nothing from the earlier result survives, the cube info included.
        /// </summary>
        public void FromDataSet(DataSet source)
        {
            Axes = new Axes();
            Cells = new CellData();
            FilterAxis = new Axis();
            OlapInfo = new OlapInfo();

            Axis columnAxis = new Axis();
            Axis rowAxis = new Axis();

            CellData newCells     = new CellData();
            Cell cell;

            newCells = new CellData();

            foreach (DataColumn column in source.Tables[0].Columns)
            {
                // Only ordinals above 0 become column members, keeping axis-0 member c aligned
                // with table column c + 1 as the ToDataSet methods expect.
                if (column.Ordinal > 0)
                {
                    MemberType columnmembertype = new MemberType();
                    columnmembertype.Caption    = column.ColumnName;

                    TupleType colstupletype = new TupleType();
                    colstupletype.Members.Add(columnmembertype);

                    columnAxis.Members.Add(columnmembertype);
                    columnAxis.Tuples.Add(colstupletype);
                }
            }

            for (int row = 0; row < source.Tables[0].Rows.Count; row++)
            {
                // newColumn counts only data columns, so it starts at 0 for the column after the
                // captions and gives cell {newColumn, row}.
                int newColumn = 0;
                foreach (DataColumn column in source.Tables[0].Columns)
                {
                    if (column.Ordinal == 0)
                    {
                        MemberType rowmembertype = new MemberType();
                        rowmembertype.Caption    = source.Tables[0].Rows[row][column.Ordinal].ToString();
                        rowAxis.Members.Add(rowmembertype);

                        TupleType rowtupletype = new TupleType();
                        rowtupletype.Members.Add(rowmembertype);
                        rowAxis.Tuples.Add(rowtupletype);
                    }
                    else
                    {
                        cell     = new Cell();
                        // The field is read back through its text, so a value double.Parse cannot
                        // read, such as a DBNull whose text is empty, throws and leaves all four
                        // parts empty, since the axes and cells are attached only after the loop.
                        cell.Value = double.Parse(source.Tables[0].Rows[row][column.Ordinal].ToString());
                        newCells.Add(cell, new int[] { newColumn, row });
                        newColumn++;
                    }
                }
            }

            // Columns go in first so they land at axis 0 and rows at axis 1, the order the
            // parameterless ToDataSet reads with Cells[{column, row}].
            columnAxis.Name = "Columns";
            Axes.Add(columnAxis);
            rowAxis.Name = "Rows";
            Axes.Add(rowAxis);
            Cells = newCells;
        }
    }
}
