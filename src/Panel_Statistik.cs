/*
 * Builds a two-column list of figures for DCModel.In.AktuellesTagebuch. It counts the dreams, the
 * dreams per TraumTyp value labelled by its Description, and the favourites. It also gives the
 * average Traumlevel and the average sleep length in hours. Each call to Aktualisieren clears the
 * list and rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CatchYourDream
{
    /// <summary>
    /// Figures of the open diary, computed afresh by Aktualisieren from the values the dreams
    /// already give.
    /// </summary>
    public class Panel_Statistik : UserControl
    {
        public Panel_Statistik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A diary without dreams shows zeros.
        /// </summary>
        public void Aktualisieren()
        {
            List<Traum> traeume = DCModel.In.AktuellesTagebuch.traeume;
            lvStatistik.Items.Clear();

            ZeileHinzufuegen("Anzahl Träume", traeume.Count.ToString());
            foreach (TraumTyp typ in Enum.GetValues(typeof(TraumTyp)))
            {
                // Every enum value gets a row, even one that no dream uses; such a row shows 0.
                ZeileHinzufuegen(DescX.GetDesc<TraumTyp>(typ), traeume.Count(a => a.traumTyp == typ).ToString());
            }
            ZeileHinzufuegen("Favoriten", traeume.Count(a => a.favorit).ToString());
            // Average throws on an empty list, hence the Count check. F gives two decimals in the
            // current culture, so levels 2 and 3 show 2.50, or 2,50 under a German culture.
            ZeileHinzufuegen("Durchschnittliches Traumlevel", (traeume.Count == 0 ? 0 : traeume.Average(a => a.Traumlevel)).ToString("F"));
            // Each dream's sleep is its wake time minus its falling-asleep time, so 23:00 to 06:30
            // on the next day counts as 7.5 hours.
            ZeileHinzufuegen("Durchschnittlicher Schlaf", (traeume.Count == 0 ? 0 : traeume.Average(a => (a.aufwachZeitpunkt - a.einschlafZeitpunkt).TotalHours)).ToString("F") + " Stunden");
        }

        private void ZeileHinzufuegen(string kennzahl, string wert)
        {
            lvStatistik.Items.Add(new ListViewItem(new string[] { kennzahl, wert }));
        }

        #region Auto generated code

        private void InitializeComponent()
        {
            this.lvStatistik = new System.Windows.Forms.ListView();
            this.chKennzahl = new System.Windows.Forms.ColumnHeader();
            this.chWert = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvStatistik
            // 
            this.lvStatistik.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chKennzahl,
            this.chWert});
            this.lvStatistik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStatistik.FullRowSelect = true;
            this.lvStatistik.Name = "lvStatistik";
            this.lvStatistik.TabIndex = 0;
            this.lvStatistik.UseCompatibleStateImageBehavior = false;
            this.lvStatistik.View = System.Windows.Forms.View.Details;
            // 
            // chKennzahl
            // 
            this.chKennzahl.Text = "Kennzahl";
            this.chKennzahl.Width = 250;
            // 
            // chWert
            // 
            this.chWert.Text = "Wert";
            this.chWert.Width = 150;
            // 
            // Panel_Statistik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvStatistik);
            this.Name = "Panel_Statistik";
            this.Size = new System.Drawing.Size(715, 465);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lvStatistik;
        private System.Windows.Forms.ColumnHeader chKennzahl;
        private System.Windows.Forms.ColumnHeader chWert;
    }
}
