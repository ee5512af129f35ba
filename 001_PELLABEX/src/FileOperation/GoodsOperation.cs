/*
 * Keeps goods in GoodsInfo.txt, one per line as code:name:module:price, and mirrors them in the
 * in-memory goods store. The constructor loads the file into memory. Load, Exists and Query are
 * answered from memory only. Add appends a single line, while Update and Remove rewrite the whole
 * file from the in-memory list, so memory decides what the file holds after a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
namespace PELLABEX.FileOperation
{
    public class GoodsOperation : PELLABEX.Operation.IGoodsOperation
    {
        /// <summary>
        /// A relative name, so it resolves against the process's current directory.
        /// </summary>
        private string fileName = "GoodsInfo.txt";

        /// <summary>
        /// The memory store's list is static, so every instance shares the same goods. Lines read
        /// again by a later constructor are refused by MOP.Add as duplicate codes.
        /// </summary>
        MemoryOperation.GoodsOperation MOP = new MemoryOperation.GoodsOperation();

        public GoodsOperation()
        {
            // OpenOrCreate creates an empty file when none exists, so a first run loads nothing,
            // and WriteFile's Truncate later finds an existing file.
            using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                    string temp;
                    while ((temp = sr.ReadLine()) != null)
                    {
                        // Lines that do not split into exactly four fields are skipped, so a name
                        // or module containing ':' is lost on load. Example: "A1:Ball:Size5:12.5"
                        // gives four fields and a price of 12.5.
                        string[] info = temp.Split(':');
                        if (info.Length == 4)
                        {
                            try
                            {
                                Goods g = new Goods();
                                g.GoodsCode = info[0];
                                g.GoodsName = info[1];
                                g.GoodsModule = info[2];
                                // float.Parse uses the current culture, and the empty catch below
                                // skips any line whose price fails to parse.
                                g.GoodsPrice = float.Parse(info[3]);
                                MOP.Add(g);
                            }
                            catch
                            { 
                                
                            }
                        }                     
                    }
                }
            }
        }

        public bool Add(Goods obj)
        {
            bool r = false;
            // A duplicate code is refused in memory and not written to the file.
            using (FileStream fs = new FileStream(fileName, FileMode.Append, FileAccess.Write))
            {
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    // The line is formatted before the memory add but written only when that add
                    // succeeds.
                    string info = string.Format("{0}:{1}:{2}:{3}",obj.GoodsCode,obj.GoodsName,obj.GoodsModule,obj.GoodsPrice);
                    r = MOP.Add(obj);
                    if (r)
                        sw.WriteLine(info);
                }
            }
            return r;
        }

        public bool Update(Goods obj)
        {
            // Update's result is ignored. WriteFile returns true whenever at least one goods is
            // written, even if no entry had this code.
            MOP.Update(obj);
            return WriteFile();        
        }

        private bool WriteFile()
        {
            bool r = false;
            // Truncate empties the file before every goods is written back.
            using (FileStream fs = new FileStream(fileName, FileMode.Truncate, FileAccess.Write))
            {
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    string info;
                    // Every string contains "", so this query returns the whole list.
                    foreach (Goods g in MOP.Query(""))
                    {
                        info = string.Format("{0}:{1}:{2}:{3}", g.GoodsCode, g.GoodsName, g.GoodsModule, g.GoodsPrice);
                        sw.WriteLine(info);
                        r = true;
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// The file is rewritten even when the code was not found; false when it was not found.
        /// </summary>
        public bool Remove(string code)
        {
            //调用内存操作的Remove方法
            bool r = MOP.Remove(code);
            WriteFile();
            return r;
        }

        public bool Exists(string code)
        {
            if (Load(code) == null)
                return false;
            else
                return true;        
        }

        public Goods Load(string code)
        {
            return MOP.Load(code);
        }

        public List<Goods> Query(string name)
        {
           return MOP.Query(name);
        }


    }
}
