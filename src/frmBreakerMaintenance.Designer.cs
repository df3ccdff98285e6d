using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmBreakerMaintenance : Form
    {
        private Button btnClose;
        private Button btnDelete;
        private Button btnAdd;
        private ListView lvBreakers;
        private ColumnHeader clmSource;
        private ColumnHeader clmMake;
        private ColumnHeader clmSeries;
        private ColumnHeader clmAmperage;
        private ColumnHeader clmVoltage;
        private ColumnHeader clmInterrupt;
        private Button btnMoreInfo;
        private ColumnHeader clmPartNumber;
        private List<Breaker> builtinBreakers = null;
        private List<Breaker> addedBreakers = null;
        private List<Breaker> combinedBreakers = null;
        private System.ComponentModel.IContainer components = null;

        public frmBreakerMaintenance()
        {
            InitializeComponent();
            Tag = false;
        }

        private void frmBreakerMaintenance_Load(object sender, EventArgs e)
        {
            InitializeBreakerLists();
            FillBreakerListBox();
        }

        private void InitializeBreakerLists()
        {
            builtinBreakers = BreakersDB.GetAllBuiltinBreakersFromArray();
            addedBreakers = BreakersDB.GetAllBreakersFromFile();

            combinedBreakers = new List<Breaker>();
            combinedBreakers.AddRange(builtinBreakers);
            combinedBreakers.AddRange(addedBreakers);
        }

        private void FillBreakerListBox()
        {
            int i = 0;

            lvBreakers.Items.Clear();
            foreach (Breaker breaker in combinedBreakers)
            {
                if (builtinBreakers.Contains(breaker))
                    lvBreakers.Items.Add("BuiltIn");
                else
                    lvBreakers.Items.Add("Added");
                lvBreakers.Items[i].SubItems.Add(breaker.Make);
                lvBreakers.Items[i].SubItems.Add(breaker.Series);
                lvBreakers.Items[i].SubItems.Add(breaker.PartNumber);
                lvBreakers.Items[i].SubItems.Add(breaker.CurrentRating.ToString());
                lvBreakers.Items[i].SubItems.Add(breaker.VoltageRating.ToString());
                lvBreakers.Items[i].SubItems.Add(breaker.InterruptingRating.ToString());
                i++;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Breaker selectedBreaker = null;
            int index = -1;
            // Find selected breaker
            for (int i = 0; i < lvBreakers.Items.Count; i++)
            {
                if (lvBreakers.Items[i].Selected)
                {
                    index = i;
                    selectedBreaker = combinedBreakers[i];
                    break;
                }
            }
            if (index != -1)
            {
                if (addedBreakers.Contains(selectedBreaker))
                {
                    string msg = "Are you sure you want to delete " + selectedBreaker.GetDisplayBreaker(" ") + " ?";
                    DialogResult res = MessageBox.Show(msg, "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        addedBreakers.Remove(selectedBreaker);
                        BreakersDB.SaveBreakersToFile(addedBreakers);
                        InitializeBreakerLists();
                        FillBreakerListBox();
                        Tag = true;
                    }
                }
                else if (builtinBreakers.Contains(selectedBreaker))
                {
                    MessageBox.Show("Can't delete built-in protection devices", "Action blocked");
                }
                else
                    MessageBox.Show("Problem encountered while attempting delete the protection device", "Problem");
            }
            else
            {
                MessageBox.Show("Select a breaker and try again", "Delete Error");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmNewBreaker newBreakerDlg = new frmNewBreaker();
            Breaker breaker = newBreakerDlg.GetNewBreaker();
            if (breaker != null)
            {
                addedBreakers = BreakersDB.GetAllBreakersFromFile();
                InitializeBreakerLists();
                FillBreakerListBox();
                Tag = true;
            }
        }

        private void btnMoreInfo_Click(object sender, EventArgs e)
        {
            Breaker selectedBreaker = null;
            for (int i = 0; i < lvBreakers.Items.Count; i++)
            {
                if (lvBreakers.Items[i].Selected)
                {
                    selectedBreaker = combinedBreakers[i];
                    break;
                }
            }
            if (selectedBreaker != null)
            {
                frmBreakerInfo breakerInfo = new frmBreakerInfo(selectedBreaker);
                
                breakerInfo.ShowDialog();
                breakerInfo.Dispose();
            }
            else
                MessageBox.Show("Select a breaker and try again", "Select Device");
        }

        private void lvBreakers_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column.ToString() == "1") //Make
            {
                combinedBreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    int i = d1.Make.CompareTo(d2.Make);
                    if (i == 0)
                    {
                        i = d1.Series.CompareTo(d2.Series);
                        if (i == 0)
                        {
                            i = d1.CurrentRating.CompareTo(d2.CurrentRating);
                            if (i == 0)
                            {
                                i = d1.PartNumber.CompareTo(d2.PartNumber);
                                if (i == 0)
                                {
                                    i = d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    if (i == 0)
                                    {
                                        i = d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    }
                                    return i;
                                }
                                return i;
                            }
                            return i;
                        }
                        return i;
                    }
                    return i;
                });
            }
            else if (e.Column.ToString() == "2") //Series
            {
                combinedBreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    int i = d1.Series.CompareTo(d2.Series);
                    if (i == 0)
                    {
                        i = d1.Make.CompareTo(d2.Make);
                        if (i == 0)
                        {
                            i = d1.CurrentRating.CompareTo(d2.CurrentRating);
                            if (i == 0)
                            {
                                i = d1.PartNumber.CompareTo(d2.PartNumber);
                                if (i == 0)
                                {
                                    i = d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    if (i == 0)
                                    {
                                        i = d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    }
                                    return i;
                                }
                                return i;
                            }
                            return i;
                        }
                        return i;
                    }
                    return i;
                });
            }
            else if (e.Column.ToString() == "3") //PartNumber
            {
                combinedBreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    int i = d1.PartNumber.CompareTo(d2.PartNumber);
                    if (i == 0)
                    {
                        i = d1.CurrentRating.CompareTo(d2.CurrentRating);
                        if (i == 0)
                        {
                            i = d1.Make.CompareTo(d2.Make);
                            if (i == 0)
                            {
                                i = d1.Series.CompareTo(d2.Series);
                                if (i == 0)
                                {
                                    i = d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    if (i == 0)
                                    {
                                        i = d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    }
                                    return i;
                                }
                                return i;
                            }
                            return i;
                        }
                        return i;
                    }
                    return i;
                });

            }
            else if (e.Column.ToString() == "4") // Current Rating
            {
                combinedBreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    int i = d1.CurrentRating.CompareTo(d2.CurrentRating);
                    if (i == 0)
                    {
                        i = d1.PartNumber.CompareTo(d2.PartNumber);
                        if (i == 0)
                        {
                            i = d1.Make.CompareTo(d2.Make);
                            if (i == 0)
                            {
                                i = d1.Series.CompareTo(d2.Series);
                                if (i == 0)
                                {
                                    i = d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    if (i == 0)
                                    {
                                        i = d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    }
                                    return i;
                                }
                                return i;
                            }
                            return i;
                        }
                        return i;
                    }
                    return i;
                });
            }
            else if (e.Column.ToString() == "5") // Voltage Rating
            {
                combinedBreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    int i = d1.VoltageRating.CompareTo(d2.VoltageRating);
                    if (i == 0)
                    {
                        i = d1.PartNumber.CompareTo(d2.PartNumber);
                        if (i == 0)
                        {
                            i = d1.Make.CompareTo(d2.Make);
                            if (i == 0)
                            {
                                i = d1.Series.CompareTo(d2.Series);
                                if (i == 0)
                                {
                                    i = d1.CurrentRating.CompareTo(d2.CurrentRating);
                                    if (i == 0)
                                    {
                                        i = d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    }
                                    return i;
                                }
                                return i;
                            }
                            return i;
                        }
                        return i;
                    }
                    return i;
                });
            }
            else if (e.Column.ToString() == "6") // Interrupting Rating
            {
                combinedBreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    int i = d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                    if (i == 0)
                    {
                        i = d1.PartNumber.CompareTo(d2.PartNumber);
                        if (i == 0)
                        {
                            i = d1.Make.CompareTo(d2.Make);
                            if (i == 0)
                            {
                                i = d1.Series.CompareTo(d2.Series);
                                if (i == 0)
                                {
                                    i = d1.CurrentRating.CompareTo(d2.CurrentRating);
                                    if (i == 0)
                                    {
                                        i = d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    }
                                    return i;
                                }
                                return i;
                            }
                            return i;
                        }
                        return i;
                    }
                    return i;
                });
            }
            else
                InitializeBreakerLists();

            FillBreakerListBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnClose = new Button();
            btnDelete = new Button();
            btnAdd = new Button();
            lvBreakers = new ListView();
            clmSource = new ColumnHeader();
            clmMake = new ColumnHeader();
            clmSeries = new ColumnHeader();
            clmPartNumber = new ColumnHeader();
            clmAmperage = new ColumnHeader();
            clmVoltage = new ColumnHeader();
            clmInterrupt = new ColumnHeader();
            btnMoreInfo = new Button();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(509, 94);
            btnClose.Margin = new Padding(2);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(92, 24);
            btnClose.TabIndex = 73;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(509, 67);
            btnDelete.Margin = new Padding(2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(92, 24);
            btnDelete.TabIndex = 72;
            btnDelete.Text = "Delete Breaker";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(509, 40);
            btnAdd.Margin = new Padding(2);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(92, 24);
            btnAdd.TabIndex = 71;
            btnAdd.Text = "Add Breaker ...";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // lvBreakers
            // 
            lvBreakers.BorderStyle = BorderStyle.FixedSingle;
            lvBreakers.Columns.AddRange(new ColumnHeader[] {
                clmSource,
                clmMake,
                clmSeries,
                clmPartNumber,
                clmAmperage,
                clmVoltage,
                clmInterrupt});
            lvBreakers.FullRowSelect = true;
            lvBreakers.HideSelection = false;
            lvBreakers.Location = new Point(12, 13);
            lvBreakers.MultiSelect = false;
            lvBreakers.Name = "lvBreakers";
            lvBreakers.Size = new Size(489, 300);
            lvBreakers.TabIndex = 78;
            lvBreakers.UseCompatibleStateImageBehavior = false;
            lvBreakers.View = View.Details;
            lvBreakers.ColumnClick += new ColumnClickEventHandler(lvBreakers_ColumnClick);
            // 
            // clmSource
            // 
            clmSource.Text = "Source";
            // 
            // clmMake
            // 
            clmMake.Text = "Make";
            clmMake.Width = 69;
            // 
            // clmSeries
            // 
            clmSeries.Text = "Series";
            clmSeries.Width = 49;
            // 
            // clmPartNumber
            // 
            clmPartNumber.Text = "Part #";
            clmPartNumber.Width = 118;
            // 
            // clmAmperage
            // 
            clmAmperage.Text = "Current, A";
            clmAmperage.Width = 62;
            // 
            // clmVoltage
            // 
            clmVoltage.Text = "Volt, V DC";
            clmVoltage.Width = 67;
            // 
            // clmInterrupt
            // 
            clmInterrupt.Text = "I.R., kA";
            // 
            // btnMoreInfo
            // 
            btnMoreInfo.Location = new Point(509, 13);
            btnMoreInfo.Name = "btnMoreInfo";
            btnMoreInfo.Size = new Size(92, 24);
            btnMoreInfo.TabIndex = 79;
            btnMoreInfo.Text = "More Info ...";
            btnMoreInfo.UseVisualStyleBackColor = true;
            btnMoreInfo.Click += new EventHandler(btnMoreInfo_Click);
            // 
            // frmBreakerMaintenance
            // 
            AcceptButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnClose;
            ClientSize = new Size(611, 326);
            ControlBox = false;
            Controls.Add(btnMoreInfo);
            Controls.Add(lvBreakers);
            Controls.Add(btnClose);
            Controls.Add(btnDelete);
            Controls.Add(btnAdd);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmBreakerMaintenance";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Protection Device Library: Circuit Breaker Maintenance";
            Load += new EventHandler(frmBreakerMaintenance_Load);
            ResumeLayout(false);
        }
    }
}
