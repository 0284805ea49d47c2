/*
 * Holds a multidimensional result: cube info, axes, filter axis and cells, each created empty on
 * first read. It converts this to and from a DataSet with one table, named after the cube. The
 * table's first column holds row captions and the other columns hold one double per member of the
 * column axis. ToDataSet() takes columns from axis 0, rows from axis 1 and an extra caption column
 * from axis 2. The overloads pick two axes by name, and FromDataSet rebuilds a two-axis result
 * from such a table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class MDDataSet
    {
        private OlapInfo _olapinfo;
        private Axes _axes;
        private Axis _filteraxis;
        private CellData _cells;

        [DataMember]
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

        [DataMember]
        public Jallavik.Analytics.Structures.XMLA.Axes Axes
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
        [DataMember]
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

        [DataMember]
        public Jallavik.Analytics.Structures.XMLA.CellData Cells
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
        public DataSet ToDataSet()
        {
            DataSet ds = new DataSet();
            // With fewer than two axes there is no row axis to lay out, so the result is one
            // empty, unnamed table.
            if (this.Axes.Count < 2)
            {
                ds.Tables.Add(new DataTable());
                return ds;
            }
            // Reads OlapInfo.CubeInfo.MDDataSetCube.Name for both the table and its first column,
            // so a cube must be assigned first.
            ds.Tables.Add(this.OlapInfo.CubeInfo.MDDataSetCube.Name);
            ds.Tables[0].Columns.Add(this.OlapInfo.CubeInfo.MDDataSetCube.Name, typeof(string));
            // A third axis gets a caption column at ordinal 1, named after that axis, so value
            // columns then start at 2; axes past index 2 add no columns or rows.
            if (this.Axes.Count > 2)
            {
                ds.Tables[0].Columns.Add(this.Axes[2].Name, typeof(string));
            }
            for (int i = 0; i < this.Axes[0].Members.Count; i++)
            {
                // A repeated caption, or one equal to the cube name, gets the lowest free number
                // appended with no space: three members captioned Sales give Sales, Sales1,
                // Sales2.
                if (!ds.Tables[0].Columns.Contains(this.Axes[0].Members[i].Caption))
                {
                    ds.Tables[0].Columns.Add(this.Axes[0].Members[i].Caption, typeof(double));
                }
                else
                {
                    int colnumber = 1;
                    string colname = this.Axes[0].Members[i].Caption + colnumber.ToString();
                    while (ds.Tables[0].Columns.Contains(colname)) {
                        colnumber++;
                        colname = this.Axes[0].Members[i].Caption + colnumber.ToString();
                    }
                    ds.Tables[0].Columns.Add(colname, typeof(double));
                }
            }
            if (this.Axes.Count == 2)
            {
                for (int i = 0; i < this.Axes[1].Members.Count; i++)
                {
                    DataRow row = ds.Tables[0].NewRow();
                    row[0] = this.Axes[1].Members[i].Caption;
                    for (int j = 0; j < this.Axes[0].Members.Count; j++)
                    {
                        // Cells are addressed [column member, row member], and column j lands in
                        // table column j + 1 because column 0 holds the row caption.
                        row[j + 1] = (double)this.Cells[j, i].Value;
                    }
                    ds.Tables[0].Rows.Add(row);
                }
            }
            else if (this.Axes.Count > 2)
            {
                // Each pair of a row member and a third-axis member gets its own row, ordered by y
                // and then z, so 2 row members and 4 third-axis members give 8 rows.
                for (int y = 0; y < this.Axes[1].Members.Count; y++)
                {
                    for (int z = 0; z < this.Axes[2].Members.Count; z++)
                    {
                        DataRow row = ds.Tables[0].NewRow();
                        row[0] = this.Axes[1].Members[y].Caption;
                        row[1] = this.Axes[2].Members[z].Caption;
                        for (int i = 0; i < this.Axes[0].Members.Count; i++)
                        {
                            // Values start after the two caption columns, read as [column, row,
                            // third-axis member].
                            row[i + 2] = (double)this.Cells[i, y, z].Value;
                        }
                        ds.Tables[0].Rows.Add(row);
                    }
                }

            }
            return ds;
        }
        /// <summary>
        /// Members of the axis named xaxis become rows and members of the axis named yaxis become
        /// columns. Names match ignoring case, and a yaxis equal to xaxis counts as not found.
        /// </summary>
        public DataSet ToDataSet(string xaxis, string yaxis)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(this.OlapInfo.CubeInfo.MDDataSetCube.Name);
            ds.Tables[0].Columns.Add(this.OlapInfo.CubeInfo.MDDataSetCube.Name, typeof(string));
            int xpos = -1;
            int ypos = -1;

            if (this.Axes.AxisCollection.Exists(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == xaxis.ToUpper(); }))
            {
                xpos = this.Axes.AxisCollection.FindIndex(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == xaxis.ToUpper(); });
            }
            if (this.Axes.AxisCollection.Exists(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == yaxis.ToUpper(); }) && xaxis.ToUpper() != yaxis.ToUpper())
            {
                ypos = this.Axes.AxisCollection.FindIndex(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == yaxis.ToUpper(); });
            }
            // Fallbacks keep the two positions apart. A missing x takes 1 when y was found at 0,
            // otherwise 0, and a missing y then takes 1 when x is 0, otherwise 0. Both missing
            // gives x 0 and y 1; x found at 2 with y missing gives y 0.
            if (xpos == -1 && ypos == 0)
            {
                xpos = 1;
            }
            else if (xpos == -1)
            {
                xpos = 0;
            }
            if (ypos == -1 && xpos == 0)
            {
                ypos = 1;
            }
            else if (ypos == -1)
            {
                ypos = 0;
            }
            // If either position is not an existing axis, as with a single-axis result, the table
            // keeps only its caption column and has no rows.
            if (this.Axes.Count > xpos && this.Axes.Count > ypos)
            {
                for (int i = 0; i < this.Axes[ypos].Members.Count; i++)
                {
                    if (!ds.Tables[0].Columns.Contains(this.Axes[ypos].Members[i].Caption))
                    {
                        ds.Tables[0].Columns.Add(this.Axes[ypos].Members[i].Caption, typeof(double));
                    }
                    else
                    {
                        int colnumber = 1;
                        // Here a repeated caption gets a space before the number, as in Sales 1
                        // and Sales 2.
                        string colname = this.Axes[ypos].Members[i].Caption + " " + colnumber.ToString();
                        while (ds.Tables[0].Columns.Contains(colname))
                        {
                            colnumber++;
                            colname = this.Axes[ypos].Members[i].Caption + " " + colnumber.ToString();
                        }
                        ds.Tables[0].Columns.Add(colname, typeof(double));
                    }
                }
                for (int i = 0; i < this.Axes[xpos].Members.Count; i++)
                {
                    DataRow row = ds.Tables[0].NewRow();
                    row[0] = this.Axes[xpos].Members[i].Caption;
                    for (int j = 0; j < this.Axes[ypos].Members.Count; j++)
                    {
                        // Each axis gets one coordinate, zero except for the chosen two, so with
                        // three or more axes only the slice at the first member of every other
                        // axis is read. With three axes, x at 1 and y at 0 read cell [j, i, 0].
                        List<int> cellpos = new List<int>();
                        for (int z = 0; z < this.Axes.Count; z++)
                        {
                            cellpos.Add(0);
                        }
                        cellpos[xpos] = i;
                        cellpos[ypos] = j;
                        row[j + 1] = (double)this.Cells[cellpos.ToArray()].Value;
                    }
                    ds.Tables[0].Rows.Add(row);
                }
            }
            return ds;


        }
        /// <summary>
        /// Works like ToDataSet(xaxis, yaxis), but adds a row only for x-axis members whose LNum
        /// equals xaxislevel.
        /// </summary>
        public DataSet ToDataSet(string xaxis, string yaxis, int xaxislevel)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(this.OlapInfo.CubeInfo.MDDataSetCube.Name);
            ds.Tables[0].Columns.Add(this.OlapInfo.CubeInfo.MDDataSetCube.Name, typeof(string));
            int xpos = -1;
            int ypos = -1;

            if (this.Axes.AxisCollection.Exists(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == xaxis.ToUpper(); }))
            {
                xpos = this.Axes.AxisCollection.FindIndex(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == xaxis.ToUpper(); });
            }
            if (this.Axes.AxisCollection.Exists(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == yaxis.ToUpper(); }) && xaxis.ToUpper() != yaxis.ToUpper())
            {
                ypos = this.Axes.AxisCollection.FindIndex(delegate(Jallavik.Analytics.Structures.XMLA.Axis textaxis) { return textaxis.Name.ToUpper() == yaxis.ToUpper(); });
            }
            if (xpos == -1 && ypos == 0)
            {
                xpos = 1;
            }
            else if (xpos == -1)
            {
                xpos = 0;
            }
            if (ypos == -1 && xpos == 0)
            {
                ypos = 1;
            }
            else if (ypos == -1)
            {
                ypos = 0;
            }
            if (this.Axes.Count > xpos && this.Axes.Count > ypos)
            {
                for (int i = 0; i < this.Axes[ypos].Members.Count; i++)
                {
                    if (!ds.Tables[0].Columns.Contains(this.Axes[ypos].Members[i].Caption))
                    {
                        ds.Tables[0].Columns.Add(this.Axes[ypos].Members[i].Caption, typeof(double));
                    }
                    else
                    {
                        int colnumber = 1;
                        string colname = this.Axes[ypos].Members[i].Caption + " " + colnumber.ToString();
                        while (ds.Tables[0].Columns.Contains(colname))
                        {
                            colnumber++;
                            colname = this.Axes[ypos].Members[i].Caption + " " + colnumber.ToString();
                        }
                        ds.Tables[0].Columns.Add(colname, typeof(double));
                    }
                }
                for (int i = 0; i < this.Axes[xpos].Members.Count; i++)
                {
                    // LNum is unsigned, so a negative level matches no member; skipped members
                    // still advance i, so kept rows read the cells at their true positions.
                    if (this.Axes[xpos].Members[i].LNum == xaxislevel)
                    {
                        DataRow row = ds.Tables[0].NewRow();
                        row[0] = this.Axes[xpos].Members[i].Caption;
                        for (int j = 0; j < this.Axes[ypos].Members.Count; j++)
                        {
                            List<int> cellpos = new List<int>();
                            for (int z = 0; z < this.Axes.Count; z++)
                            {
                                cellpos.Add(0);
                            }
                            cellpos[xpos] = i;
                            cellpos[ypos] = j;
                            row[j + 1] = (double)this.Cells[cellpos.ToArray()].Value;
                        }
                        ds.Tables[0].Rows.Add(row);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Replaces all four parts with new empty ones, so the new OlapInfo carries no cube and one
        /// must be assigned before ToDataSet. Only the first table is read: column 0 supplies the
        /// Rows captions, and every other column name becomes a member of the Columns axis.
        /// </summary>
        public void FromDataSet(DataSet source)
        {
            this.Axes = new Axes();
            this.Cells = new CellData();
            this.FilterAxis = new Axis();
            this.OlapInfo = new OlapInfo();
            Axis axis0 = new Axis();
            Axis axis1 = new Axis();
            CellData cellset = new CellData();
            cellset = new CellData();
            foreach (DataColumn col in source.Tables[0].Columns)
            {
                if (col.Ordinal > 0)
                {
                    MemberType member = new MemberType();
                    member.Caption = col.ColumnName;
                    TupleType tuple = new TupleType();
                    // The same member object goes into both the tuple and the axis's member list.
                    tuple.Members.Add(member);
                    axis0.Members.Add(member);
                    axis0.Tuples.Add(tuple);
                }
            }
            for (int r = 0; r < source.Tables[0].Rows.Count; r++)
            {

                int cellcount = 0;
                foreach (DataColumn col in source.Tables[0].Columns)
                {
                    if (col.Ordinal == 0)
                    {
                        MemberType member = new MemberType();
                        member.Caption = source.Tables[0].Rows[r][col.Ordinal].ToString();
                        axis1.Members.Add(member);
                        TupleType tuple = new TupleType();
                        tuple.Members.Add(member);
                        axis1.Tuples.Add(tuple);
                    }
                    else
                    {
                        Cell _cell = new Cell();
                        // Each non-caption cell must hold text that double.Parse accepts under the
                        // current culture, so an empty or DBNull cell throws. cellcount equals the
                        // column ordinal minus one, placing cells at [column, row] as ToDataSet()
                        // reads them.
                        _cell.Value = double.Parse(source.Tables[0].Rows[r][col.Ordinal].ToString());
                        cellset.Add(_cell, cellcount, r);
                        cellcount++;
                    }
                }
            }
            // Columns is added first so it becomes axis 0 and Rows axis 1, matching ToDataSet(). A
            // round trip returns the same captions, except that repeated ones come back under
            // their renamed column names, such as Sales1.
            axis0.Name = "Columns";
            this.Axes.Add(axis0);
            axis1.Name = "Rows";
            this.Axes.Add(axis1);
            this.Cells = cellset;
        }
    }
}
