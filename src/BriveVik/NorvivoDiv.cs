/*
 * Static helpers: a system beep, completion of partial dates typed by the user, a modal text
 * prompt, Base64 text conversion, XML copying and file storage of objects, reflection access to
 * properties and methods, readable file sizes, and flattening of control and tree node
 * hierarchies. The helpers keep no state between calls. Each one works only on its arguments and
 * on the current culture and clock.
 */
using System;
using System.IO;
using System.Management;
using System.Media;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BriveVik
{
    public static class NorvivoDiv
    {

        /// <summary>
        /// Selects what CallByName does: read a property, invoke a method or write a property.
        /// </summary>
        public enum CallType { Get, Method, Set };
        
        #region Sounds
        public static void Beep()
        {
            SystemSounds.Beep.Play();
        }
        #endregion

        #region date
        /// <summary>
        /// Rewrites PartialDate in place as a full short date and returns true. If the parts cannot
        /// form a date it returns false and leaves the string unchanged; null or empty input is
        /// accepted as it is.
        /// </summary>
        public static bool TraitePartialDate(ref String PartialDate, bool ForceBefore = false)
        {
            // Traite les dates partielles
            // Si ForceBefore est True, les dates incomplétes sont positionnées dans le passé, sinon dans la période en cours
            // Retourne vrai si la date est valide
            if (PartialDate == "" || PartialDate == null)
                return true;

            DateTime dt;
            if (PartialDate.IsDate())
                if (System.DateTime.Parse(PartialDate) <= System.DateTime.Now || !ForceBefore)
                {
                    PartialDate = System.DateTime.Parse(PartialDate).ToString("d");
                    return true;
                }

            // Traite la date uniquement
            char sep = Application.CurrentCulture.DateTimeFormat.DateSeparator[0];
            // With '/' as the separator, "5" gives one part, "5/3" two and "5/3/24" three.
            string[] D = PartialDate.Split(sep);
            int j=0, M=0, a=0;

            // jj
            if (!int.TryParse(D[0], out j))
                return false;

            // jj/MM
            if (D.Length > 1)
                if (int.TryParse(D[1], out M))
                {
                    if (M < 1 || M > 12) return false;
                }

            // jj/MM/aa(aa)
            if (D.Length > 2)
            {
                // A year that does not parse leaves a at 0, so the day/month branch below is
                // taken.
                int.TryParse(D[2], out a);
            }

            // Covers a day alone, or a second part that is not a number; the current month and
            // year are used.
            if (M == 0)     // Date raccourcie
            {
                M = System.DateTime.Now.Month;
                a = System.DateTime.Now.Year;
                try
                {
                    if (ForceBefore)
                    {
                        // With ForceBefore, the month steps back until the date is no longer after
                        // now, wrapping from January to December of the previous year. For
                        // example, the 25th typed on the 10th gives the 25th of last month.
                        while (new DateTime(a, M, j) > System.DateTime.Now)
                        {
                            M--;
                            if (M == 0)
                            {
                                M = 12;
                                a--;
                            }
                        }
                        dt = new DateTime(a, M, j);
                    }
                    else
                    {
                        dt = new DateTime(a, M, j);
                    }

                    PartialDate = dt.ToString("d");
                    return true;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return false;
                }
            }
            else if(a == 0)     // date tonglette
            {
                // Covers a day and month without a usable year. The current year is used, moved
                // back one year under ForceBefore if the date is still ahead, so 15/12 typed in
                // March gives December of last year.
                if (!int.TryParse(D[1], out M))
                    return false;
                
                try
                {
                    dt = new DateTime(DateTime.Now.Year, M, j);
                    if (ForceBefore && dt > DateTime.Now )
                        dt = dt.AddYears(-1);
                    PartialDate = dt.ToString("d");
                    return true;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return false;
                }
            }
            else
            {
                // date normale
                if (!int.TryParse(D[2], out a))
                    return false;
                try
                {
                    // Years under 100 are placed in the current century by adding floor(current
                    // year / 100) * 100, so 7 becomes the seventh year of this century.
                    // ForceBefore is not applied in this branch.
                    if (a < 100)
                        a += (int)Math.Floor(DateTime.Now.Year / 100d) * 100;
                        
                    dt = new DateTime(a, M, j);
                    PartialDate = dt.ToString("d");
                    return true;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return false;
                }
            }
        }
        #endregion 

        #region String

        /// <summary>
        /// Shows a fixed-size modal prompt and returns the typed text on OK, or null on Cancel or
        /// Escape, so an empty answer ("") stays distinct from a cancel.
        /// </summary>
        public static String InputBox(String Prompt, String Titre, String DefaultValue = "")
        {
            Form wInputBox = new Form
            {
                Width = 340, 
                Height = 160, 
                FormBorderStyle = FormBorderStyle.FixedDialog, 
                Text = Titre, 
                StartPosition = FormStartPosition.CenterScreen, 
                MinimizeBox = false, 
                MaximizeBox = false, 
                ControlBox = false, 
                ShowInTaskbar = false
            };
            Label lbPrompt = new Label() { Left = 10, Top = 10, Text = Prompt, AutoSize = true };
            TextBox tbInput = new TextBox() { Left = 10, Top = 40, Width = 300, Text = DefaultValue };
            Button btOk = new Button() { Text = "Ok", Left = 125, Top = 80, Width = 80, Height = 25, DialogResult = DialogResult.OK };
            Button btCancel = new Button() { Text = "Annuler", Left = 230, Top = 80, Width = 80, Height = 25, DialogResult = DialogResult.Cancel};
            btOk.Click += (sender, e) => { wInputBox.Close(); };

            wInputBox.Controls.Add(tbInput);
            wInputBox.Controls.Add(btOk);
            wInputBox.Controls.Add(btCancel);
            wInputBox.Controls.Add(lbPrompt);
            // AcceptButton and CancelButton map Enter to OK and Escape to Cancel, and each
            // button's DialogResult closes the modal form with that result.
            wInputBox.AcceptButton = btOk;
            wInputBox.CancelButton = btCancel;

            DialogResult dr = wInputBox.ShowDialog();
            // The text is read before Dispose, because the text box is disposed together with the
            // form.
            String inputVal = tbInput.Text;
            wInputBox.Dispose();
            return dr == DialogResult.OK ? inputVal : null;

        }


            /// <summary>
            /// Uses Encoding.Default, and Base64Decode uses it too, so text encoded here decodes
            /// back only with that same encoding.
            /// </summary>
            public static string Base64Encode(string Subject)
        {
            var toEncodeAsBytes = System.Text.Encoding.Default.GetBytes(Subject);
            return Convert.ToBase64String(toEncodeAsBytes);
        }

        /// <summary>
        /// Returns "" for null, empty or malformed Base64, so a bad string cannot be told apart
        /// from an empty one.
        /// </summary>
        public static string Base64Decode(string Subject)
        {
            if (Subject == null || Subject.Equals(""))
                return "";
            try
            {
                var tobase64 = Convert.FromBase64String(Subject);
                return System.Text.Encoding.Default.GetString(tobase64);
            }
            catch
            {
                return "";
            }
        }

        #endregion

        #region Object
        /// <summary>
        /// Makes a deep copy through an XML round trip. Only what XmlSerializer writes, meaning
        /// public read/write properties and fields, is copied. The type needs a public
        /// parameterless constructor, and the caller must cast the result back.
        /// </summary>
        public static object Clone(object Srce)
        {
            using (var ms = new MemoryStream())
            {
                var xw = new XmlSerializer(Srce.GetType());
                var writer = XmlWriter.Create(ms);
                xw.Serialize(writer, Srce);
                writer.Close();
                // Rewind before deserializing; writing leaves the position at the end.
                ms.Position = 0;
                var reader = XmlReader.Create(ms);
                var res = xw.Deserialize(reader);
                reader.Close();
                return res;
            }
        }

        /// <summary>
        /// Writes Srce as XML to FilePath, replacing any existing file. It returns true on success;
        /// otherwise the exception propagates after the writer is closed.
        /// </summary>
        public static bool Serialize(object Srce, String FilePath)
        {
            XmlSerializer xw = new XmlSerializer(Srce.GetType());
            TextWriter textWriter = new StreamWriter(FilePath, false);
            try
            {
                xw.Serialize(textWriter, Srce);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                textWriter.Close();
            }
            return true;
        }

        /// <summary>
        /// Returns null when the file does not exist; read and XML errors propagate after the
        /// reader is closed.
        /// </summary>
        public static object Deserialize(String FilePath, Type DestType)
        {
            if (!File.Exists(FilePath))
                return null;
            XmlSerializer xw = new XmlSerializer(DestType);
            TextReader textReader = new StreamReader(FilePath);
            try
            {
                return xw.Deserialize(textReader);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                textReader.Close();
            }

        }

        /// <summary>
        /// Maps each public property name to its value's ToString(), or to null when the value is
        /// null; an indexed property makes GetValue throw.
        /// </summary>
        public static Dictionary<string, string> EnumObjectProps(Object Object)
        {
            var Dico = new Dictionary<string, string>();
            PropertyInfo[] Info = Object.GetType().GetProperties();
            foreach (PropertyInfo item in Info)
            {
                // A duplicate name (one hidden with new) throws on Add.
                Dico.Add(item.Name, item.GetValue(Object, null)?.ToString());
            }
            return Dico;
        }
        /// <summary>
        /// Joins the pairs as Name&lt;TAB&gt;Value lines with no trailing newline, for example
        /// "Width\t80\nHeight\t25".
        /// </summary>
        public static string ListObjectProps(Object Object)
        {
            var Dico = EnumObjectProps(Object);
            string res = "";
            foreach (var item in Dico)
            {
                res += String.Format("{0}{1}\t{2}", res == "" ? "" : "\n", item.Key, item.Value);
            }
            return res;
        }

        /// <summary>
        /// Get reads a property, passing args as indexer arguments (none for an ordinary property).
        /// Set writes args[0]. Method invokes the public method with args as its parameters. If the
        /// name is not found, GetProperty or GetMethod returns null and the call throws.
        /// </summary>
        public static object CallByName(object target, string methodName, CallType callType, params object[] args)
        {
            switch (callType)
            {
                case CallType.Get:
                    return target.GetType().GetProperty(methodName).GetValue(target, args);
                case CallType.Set:
                    target.GetType().GetProperty(methodName).SetValue(target, args[0], null);
                    return null;
                case CallType.Method:
                    return target.GetType().GetMethod(methodName).Invoke(target, args);
                default:
                    return null;
            }
        }
        #endregion

        #region Fichier/Réseau
        public static string FormatFileSize(long FileSize, int Decimals = 0, char UnitSeparator = '\u00A0')
        {
            // Affiche la taille en octets, ko, mo ou go avec unité
            string[] tailles = { "Oct.", "Ko", "Mo", "Go" };
            // The loop stops at the first t with FileSize < 2^(10t), and t-- then picks the unit
            // below that limit. For 1536, the loop stops at t=2 (limit 1048576), so t=1 and
            // 1536/1024 = 1.5, shown as "2 Ko" with 0 decimals or "1.5 Ko" with 1. Sizes below
            // 1024 give t=0, which is bytes, and sizes of 2^40 and above stay in Go.
            int t = 1;
            while (t < tailles.Length)
            {
                if (FileSize < Math.Pow(2, t * 10))
                    break;
                t++;
            }
            t--;
            // The default separator is a non-breaking space, which keeps the number and its unit
            // on one line.
            return (FileSize / Math.Pow(2, t * 10)).ToString("N" + Decimals.ToString()) + UnitSeparator + tailles[t];
        }
        #endregion

        #region Conteneurs
        /// <summary>
        /// Returns every descendant of Parent, but not Parent itself, in depth-first order with
        /// each control listed before its own children.
        /// </summary>
        public static List<Control> GetChildren(Control Parent)
        {
            List<Control> ControlList = new List<Control>();
            GetChildren(Parent, ControlList);
            return ControlList;
        }

        private static void GetChildren(Control Parent, List<Control> ControlList)
        {
            foreach (Control C in Parent.Controls)
            {
                ControlList.Add(C);
                if (C.HasChildren)
                    GetChildren(C, ControlList);
            }
        }

        /// <summary>
        /// Gives the same depth-first listing for TreeNodes, excluding Parent; nodes are collected
        /// whether or not they are expanded.
        /// </summary>
        public static List<TreeNode> GetNodeAllChildren(TreeNode Parent)
        {
            List<TreeNode> NodeList = new List<TreeNode>();
            GetNodeChildren(Parent, NodeList);
            return NodeList;
        }

        private static void GetNodeChildren(TreeNode Parent, List<TreeNode> NodeList)
        {
            foreach (TreeNode N in Parent.Nodes)
            {
                NodeList.Add(N);
                if (N.Nodes.Count>0)
                    GetNodeChildren(N, NodeList);
            }
        }

        #endregion
    }
}
