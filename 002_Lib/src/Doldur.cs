/*
 * Fills a Windows Forms ComboBox from the database according to a DoldurTipi value, using Dapper
 * queries over the given SqlConnection. Each case loads active rows, may add a placeholder item
 * with Id 0, binds Ad as the display text and Id as the value, then sets DataSource to a sorted
 * copy. Errors are logged through Log.Yzdb on a new connection from LibdbHelper and reported as a
 * false return instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Windows.Forms;

namespace Lib
{
    public class Doldur
    {
        /// <summary>
        /// Returns true once the switch completes, including for a tip value no case handles, which
        /// leaves the combo as it was.
        /// </summary>
        public static bool Combo(System.Data.SqlClient.SqlConnection con, ComboBox cbb, DoldurTipi tip)
        {
            try
            {
                switch (tip)
                {
                    case DoldurTipi.Kullanici:
                        List<frKullanici> d = con.Query<frKullanici>("select * from frKullanici where Aktif = 1")
                            .ToList();
                        // The "Hepsi" entry with Id 0 sorts first under OrderBy(Id) as long as
                        // database Ids are positive; rows with Ids 3, 1, 2 bind as 0, 1, 2, 3.
                        frKullanici o = new frKullanici();
                        o.Id = 0;
                        o.Aktif = true;
                        o.Ad = "Hepsi";
                        d.Add(o);
                        cbb.DisplayMember = "Ad";
                        cbb.ValueMember = "Id";
                        cbb.DataSource = d.OrderBy(u => u.Id).ToList();
                        break;

                    case DoldurTipi.Satici:
                        // Drops the row with Id 1 and any lower Id as well as inactive rows, and
                        // adds no placeholder.
                        d = con.Query<frKullanici>("select * from frKullanici where Aktif = 1 and Id >1")
                            .ToList();
                        cbb.DisplayMember = "Ad";
                        cbb.ValueMember = "Id";
                        cbb.DataSource = d.OrderBy(u => u.Id).ToList();
                        break;
                    case DoldurTipi.Kategori:
                        List<frKategori> f = con.Query<frKategori>("select * from frKategori where Aktif = 1")
                            .ToList();
                        frKategori l = new frKategori();
                        l.Id = 0;
                        l.Aktif = true;
                        l.Ad = "Hepsi";
                        // This list sorts by SiraNo rather than Id, so SiraNo -1 puts "Hepsi"
                        // ahead of every category whose SiraNo is zero or higher.
                        l.SiraNo = -1;
                        f.Add(l);
                        cbb.DisplayMember = "Ad";
                        cbb.ValueMember = "Id";
                        cbb.DataSource = f.OrderBy(u => u.SiraNo).ToList();
                        break;
                    case DoldurTipi.Cari:
                        // Rows from frCari are mapped into frKullanici, so only columns whose
                        // names match its properties are filled.
                        List<frKullanici> g = con.Query<frKullanici>("select * from frCari where Aktif = 1")
                            .ToList();
                        frKullanici p = new frKullanici();
                        p.Id = 0;
                        p.Aktif = true;
                        p.Ad = "Hepsi";
                        g.Add(p);
                        cbb.DisplayMember = "Ad";
                        cbb.ValueMember = "Id";
                        cbb.DataSource = g.OrderBy(u => u.Id).ToList();                        
                        break;
                    case DoldurTipi.CariHepsisiz:
                        List<frKullanici> h = con.Query<frKullanici>("select * from frCari where Aktif = 1")
                            .ToList();
                        cbb.DisplayMember = "Ad";
                        cbb.ValueMember = "Id";
                        // Sorted alphabetically by Ad, unlike the other cases, and without a
                        // placeholder.
                        cbb.DataSource = h.OrderBy(u => u.Ad).ToList();                        
                        break;
                    case DoldurTipi.CariSeciniz:
                        List<frKullanici> i = con.Query<frKullanici>("select * from frCari where Aktif = 1")
                            .ToList();
                        frKullanici m = new frKullanici();
                        m.Id = 0;
                        m.Aktif = true;
                        // The same list as the Cari case, but the Id 0 entry reads "Seçiniz"
                        // instead of "Hepsi".
                        m.Ad = "Seçiniz";
                        i.Add(m);
                        cbb.DisplayMember = "Ad";
                        cbb.ValueMember = "Id";
                        cbb.DataSource = i.OrderBy(u => u.Id).ToList();                        
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                LibdbHelper l = new LibdbHelper();
                // The class and method names come from reflection, so the log entry names this
                // method.
                Log.Yzdb(l.con(), ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
                return false;
            }
        }
    }
}
