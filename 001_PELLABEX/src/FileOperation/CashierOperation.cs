/*
 * Keeps cashiers in a binary file in the working directory and implements the cashier store
 * contract over it. Every operation starts from ReadCashier, which loads the whole file into a
 * list. Add appends one record, while Update and Remove edit the list in memory and pass it to
 * ReWriter, which truncates the file and writes every record back. Load, Exists and Query also
 * rescan the whole file on each call. The constructor must run first so that the file exists,
 * because reading opens it with FileMode.Open and rewriting with FileMode.Truncate, and both need
 * an existing file.
 */
using PELLABEX.Operation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace PELLABEX.FileOperation
{
    public class CashierOperation:ICashierOperation
    {
        public CashierOperation()
        {

            // Opening with OpenOrCreate and writing nothing creates an empty file when none exists
            // and leaves an existing file untouched.
            using (FileStream fs = new FileStream(fileName,FileMode.OpenOrCreate,FileAccess.Write))
            { 
            
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the name is already set when the
        /// constructor opens the file. The path is relative, so it resolves against the process's
        /// current directory.
        /// </summary>
        string fileName = "CashierInfo.dat";


        #region ICashierOperation 成员

        /// <summary>
        /// 实现文件添加用户信息
        /// </summary>
        public bool Append(Cashier obj)
        {
            bool res = false;
            using (FileStream fs=new FileStream(fileName,FileMode.Append,FileAccess.Write))
            {
                using (BinaryWriter bw=new BinaryWriter(fs,Encoding.Default))
                {
                    try
                    {
                        // A record is three length-prefixed strings in the order name, gender,
                        // password. ReadCashier reads them back in exactly this order and with the
                        // same Encoding.Default, so changing one side means changing the other.
                        bw.Write(obj.Name);
                        bw.Write(obj.Gender);
                        bw.Write(obj.Password);
                        bw.Flush();
                    }
                    catch
                    {

                    }
                }
            }
            res = true;
            return res;
        }
        /// <summary>
        /// 实现文件重写
        /// </summary>
        /// <param name="list">被修改过的集合</param>
        public bool ReWriter(List<Cashier> list)
        {
            bool res = false;
            // Truncate empties the existing file, so the list passed in becomes the whole store,
            // and an empty list leaves an empty file.
            using (FileStream fs = new FileStream(fileName, FileMode.Truncate, FileAccess.Write))
            {
                using (BinaryWriter bw = new BinaryWriter(fs, Encoding.Default))
                {
                    try
                    {
                        foreach (Cashier item in list)
                        {
                            bw.Write(item.Name);
                            bw.Write(item.Gender);
                            bw.Write(item.Password);
                            bw.Flush();
                        }
                    }
                    catch
                    {

                    }
                }
            }
            res = true;
            return res;
        }

        /// <summary>
        /// 读取文件信息
        /// </summary>
        /// <returns>返回用户集合</returns>
        public List<Cashier> ReadCashier()
        {
            List<Cashier> list = new List<Cashier>();
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs, Encoding.Default))
                {
                    try
                    {
                        // No record count is stored, so the loop runs until ReadString reaches the
                        // end of the stream and throws. The catch below ends the loop and keeps
                        // the records read so far.
                        while (true)
                        {
                            string name = br.ReadString();
                            string gender = br.ReadString();
                            string pwd = br.ReadString();
                            Cashier item = new Cashier(name, gender, pwd);
                            list.Add(item);
                        }
                    }
                    catch
                    {

                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 实现Add操作
        /// </summary>
        public bool Add(Cashier obj)
        {
            return Append(obj);
        }

        /// <summary>
        /// 实现Update操作
        /// </summary>
        public bool Update(Cashier obj)
        {
            bool res = false;
            try
            {
                List<Cashier> list = ReadCashier();
                // Matching uses the exact, case-sensitive name and stops at the first hit. The
                // name itself is never changed, and if no name matches, the unchanged list is
                // still written back.
                foreach (var item in list)
                {
                    if (item.Name == obj.Name)
                    {
                        item.Password = obj.Password;
                        item.Gender = obj.Gender;
                        break;
                    }
                }
                ReWriter(list);
                res = true;
            }
            catch
            {

            }
            return res;
        }
        /// <summary>
        /// 实现删除操作
        /// </summary>
        public bool Remove(string name)
        {
            bool res = false;
            try
            {
                List<Cashier> list = ReadCashier();
                Cashier cashier = null;
                foreach (var item in list)
                {
                    if (item.Name == name)
                    {
                        cashier = item;
                        break;
                    }
                }
                // Only the first record with this name is removed. Append does not check for
                // duplicates, so any later records with the same name remain.
                if (cashier != null)
                    list.Remove(cashier);
                ReWriter(list);
                res = true;
            }
            catch
            {

            }
            return res;
        }
        /// <summary>
        /// 判断用户是否存在
        /// </summary>
        /// <param name="name">要查询的名字</param>
        public bool Exists(string name)
        {
            Cashier obj = Load(name);
            if (obj != null)
                return true;
            return false;
        }
        /// <summary>
        /// 实现文件load操作
        /// </summary>
        /// <param name="name">要查询的名字</param>
        public Cashier Load(string name)
        {
            List<Cashier> list = ReadCashier();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// 实现查询方法
        /// </summary>
        public List<Cashier> Query(string name)
        {
            List<Cashier> orginList = ReadCashier();
            List<Cashier> resultList = new List<Cashier>();
            foreach (var item in orginList)
            {
                // This is a case-sensitive substring match, so an empty name matches every
                // cashier: "Li".Contains("") is true.
                if (item.Name.Contains(name))
                {
                    resultList.Add(item);
                }
            }
            return resultList;
        }
        #endregion
    }
}
