using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Tool.Common;
using Tool.Models;

using DxUtility;
using DxUtility.Randoms;

namespace Tool.Handler
{
    #region - JsProcessTask 相关 -
    /// <summary>
    /// JS文件处理
    /// </summary>
    class BackgroundImageNamingStep
    {

        /// <summary>
        /// Gives every stored item whose FileCustomType is 2 a local folder and file name, saves it
        /// back and records its folders in pm.Ds. An empty selection returns true without touching
        /// the store.
        /// </summary>
        internal static bool AssignFileNames(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa();
            var allItems = scase.GetList<D13>().Where(p=> p.FileCustomType == 2).ToList();
            if (allItems.Count==0)
            {
                return true;
            }

            // The selector supplies the extension: the one taken from ObjectUrl when Obe.Ipe
            // accepts it, otherwise NamingTexts.DefaultImageExtension.
            UnitHandler.GenerateFile<D13>(ref allItems, UrlNaming.NameBackgroundPicture, 5, p=>
            {
                var s = Obe.Gue(p.ObjectUrl);
                if(Obe.Ipe(s))
                {
                    return s;
                }

                return NamingTexts.DefaultImageExtension;
            }, pm, cts);
            
            // In mode 4 the folders set by UnitHandler.GenerateFile are replaced. Every item goes
            // into Bcg.Cc and is named from its Md5Value.
            if(E.G9 == 4)
            {
                Md5FlatFileNamer.FlattenToMd5Names(ref allItems);
            }

            Obe.Msg(pm.Rpt, SavingBgPictureNamesText.Value);
            // Saving comes after the mode 4 rewrite so the stored rows hold the final folder and
            // name.
            scase.Updates<D13>(allItems);

            // Each distinct folder is recorded once, without its trailing slash.
            foreach (var s in allItems.Select(p=>p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }
     
            return true;
        }
    }
    #endregion

    class Md5FlatFileNamer
    {
        /// <summary>
        /// Puts every non-null item in the single folder Bcg.Cc and names it from Md5Value plus
        /// extension, so items with the same Md5Value get the same name. A blank extension falls
        /// back to NamingTexts.DefaultImageExtension.
        /// </summary>
        internal static void FlattenToMd5Names<T>(ref List<T> items) where T : class, IOb
        {
            foreach (var item in items)
            {
                if (item == null) { continue; }

                item.FilePath = Bcg.Cc;
                var ff = Obe.Gue(item.ObjectUrl);
                if (ff.IsWhiteSpace())
                {
                    ff = NamingTexts.DefaultImageExtension;
                }

                item.FileName = string.Format(Ius.A, item.Md5Value,ff);
            }
        }
    }

    #region - CssProcessTask 相关 -
    /// <summary>
    /// CSS文件处理
    /// </summary>
    class OtherFileNamingStep
    {

        /// <summary>
        /// Same flow as the script step, but over every D20 row with no type filter.
        /// </summary>
        internal static bool AssignFileNames(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa();
            var allItems = scase.GetList<D20>();
            if (allItems.Count == 0)
            {
                return true;
            }

            //路径修改
            UnitHandler.GenerateFile<D20>(ref allItems, UrlNaming.NameFile, 8, p => {
                // Extension precedence depends on mode. Mode 8 prefers the one taken from
                // ObjectUrl, and other modes prefer the stored FileExtensionName. Each falls back
                // to the other, and a blank result comes back as "".
                string exHt;
                if (E.G9 == 8)
                {
                    string vm = Obe.Gue(p.ObjectUrl);
                    if (!string.IsNullOrWhiteSpace(vm))
                    {
                        exHt = vm;
                    }
                    else
                    {
                        exHt = p.FileExtensionName;
                    }
                }
                else
                {
                    exHt = !string.IsNullOrWhiteSpace(p.FileExtensionName) ? p.FileExtensionName : Obe.Gue(p.ObjectUrl);
                }

                if (!string.IsNullOrWhiteSpace(exHt))
                {
                    return exHt;
                }

                return "";
            }, pm, cts);

            if (E.G9 == 4)
            {
                Md5FlatFileNamer.FlattenToMd5Names(ref allItems);
            }

            Obe.Msg(pm.Rpt, NamingProgressTexts.NamingFiles);
            scase.Updates<D20>(allItems);

            foreach (var s in allItems.Select(p=>p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }

            return true;
        }
    }
    #endregion

    #region - ExJsProcessTask 相关 -
    class FlashFileNamingStep
    {

        /// <summary>
        /// Covers every D15 row. The extension comes from ObjectUrl, else NamingTexts.DefaultFlashExtension. Mode 4 does not
        /// flatten folders here.
        /// </summary>
        internal static bool AssignFileNames(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa();
            var allItems = scase.GetList<D15>();
            if (allItems.Count == 0)
            {
                return true;
            }


            UnitHandler.GenerateFile<D15>(ref allItems, UrlNaming.NameFlash, 7, p =>
            {
                var mu = Obe.Gue(p.ObjectUrl);
                if (!string.IsNullOrWhiteSpace(mu))
                {
                    return mu;
                }
                return NamingTexts.DefaultFlashExtension;

            }, pm, cts);
   

            Obe.Msg(pm.Rpt, NamingProgressTexts.NamingFlashFiles);
            scase.Updates<D15>(allItems);

            foreach (var s in allItems.Select(p => p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }

            return true;
        }
    }
    #endregion

    #region - JsJsonProcessTask 相关 -
    /// <summary>
    /// JsJson文件处理
    /// </summary>
    class FontFileNamingStep
    {

        /// <summary>
        /// Only D19 rows with FileCustomType 8 are handled. A blank extension stays "", and mode 4
        /// does not flatten folders.
        /// </summary>
        internal static bool AssignFileNames(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa();
            var allItems = scase.GetList<D19>().Where(p=>p.FileCustomType == 8).ToList();
            if (allItems.Count == 0)
            {
                return true;
            }

            UnitHandler.GenerateFile<D19>(ref allItems, UrlNaming.NameFont, 6, p =>
            {
                var s = Obe.Gue(p.ObjectUrl);
                if (!string.IsNullOrWhiteSpace(s))
                {
                    return s;
                }

                return "";
            }, pm, cts);
        
            Obe.Msg(pm.Rpt, NamingProgressTexts.NamingFonts);
            scase.Updates<D19>(allItems);

            foreach (var s in allItems.Select(p => p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }

            return true;
        }
    }
    #endregion

    #region - ObjectProcessTask 相关 -
    /// <summary>
    /// 对象存储文件处理
    /// </summary>
    class Xjdw
    {

        internal static bool A(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa6();
            var allItems = scase.GetListD6();
            if (allItems.Count == 0)
            {
                return true;
            }

            // D2B is decided once: 1 when the item count reaches LargeSiteItemCount.Value, else 2. A nonzero value
            // set earlier is kept.
            if (E.D2B == 0)
            {
                E.D2B = allItems.Count >= LargeSiteItemCount.Value ? 1 : 2;
            }

            var d20DAtas = new DuDa();
            var ex = d20DAtas.GetList<D20>();

            // Copies the temp location and extension from the matching D20 row onto each D6 item,
            // but only when that temp file exists under E.D5. The lambda changes p in place, and
            // the joined list is dropped. Items with no match keep their own values.
            allItems.Join(ex, p => p.ObjectUrl, p => p.ObjectUrl, (p, q) =>
            {
                if(!File.Exists(string.Format(Zivn.Mj,E.D5, q.TempFilePath,q.TempFileName)))
                {
                    return null;
                }
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;
                p.FileExtensionName = q.FileExtensionName;
                return p;

            }).ToList();


            // Every D6 item gets E.C5 as its extension.
            UnitHandler.GenerateFile<D6>(ref allItems, UrlNaming.NamePage, 1, p => {
                return E.C5;
            }, pm, cts);


            // Copies the new temp and final locations back onto matching D20 rows, which are saved
            // with ex at the end.
            ex.Join(allItems, p => p.ObjectUrl, p => p.ObjectUrl, (p, q) =>
            {
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;


                p.FilePath = q.FilePath;
                p.FileName = q.FileName;
                return p;

            }).ToList();
            Obe.Msg(pm.Rpt, NamingProgressTexts.NamingPages);

            // In modes 1, 2, 3 and 13 with Ind.C.B3 set, the first item is renamed Fns.Idn if it
            // sits in Bcg.Cc and that name is free there. Every item sharing its Md5Value also
            // takes that name and folder.
            if(E.G9 == 2 ||
               E.G9 == 1 ||
               E.G9 == 3 ||
               E.G9 == 13)
            {
                if(Ind.C.B3)
                {
                    var item = allItems.FirstOrDefault();
                    if(item!=null && item.FilePath == Bcg.Cc)
                    {
                        if(!allItems.Exists(p=>p.FilePath.IsEquals(item.FilePath) && p.FileName.IsEquals(Fns.Idn)))
                        {
                            item.FileName = Fns.Idn;
                            foreach(var f in allItems)
                            {
                                if(f.Md5Value == item.Md5Value)
                                {
                                    f.FileName = Fns.Idn;
                                    f.FilePath = item.FilePath;
                                }
                            }
                            
                        }
                       
                    }
                }
            }

            // When the random draw is 0 and Sjz.Kc is blank, the list is cut to Count / Ns.O
            // items. Only those are saved and recorded.
            if (RandomHelper.New(0,3)==0)
            {
                if(Sjz.Kc.IsWhiteSpace())
                {
                    Loh.Log(string.Format(Tw.Jf,Ns.I), null);
                    allItems = allItems.TkList<D6>(allItems.Count / Ns.O);
                }
            }

            // Skips the upsert when the list is empty, which the cut above can cause.
            if (allItems.Count > 0) {
                var objectcase = new DuDa6();
                objectcase.Upserts(allItems);

            }

            foreach (var s in allItems.Select(p => p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }

            // ex is saved even when no D6 item remains, so the D20 rows keep the values copied
            // onto them.
            d20DAtas.Upserts(ex);
            return true;
        }
        
    }
    #endregion

    #region - IeProcessTask 相关 -
    /// <summary>
    /// IE文件处理
    /// </summary>
    class PictureFileNamingStep
    {

        /// <summary>
        /// Only D17 rows passing PictureRecordFilter.IsPicture are handled. The extension comes from ObjectUrl when
        /// Obe.Ipe accepts it, else NamingTexts.DefaultImageExtension. Mode 4 flattens folders.
        /// </summary>
        internal static bool AssignFileNames(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa17();
            var allItems = scase.GetListD17().Where(PictureRecordFilter.IsPicture).ToList();
            if (allItems.Count == 0)
            {
                return true;
            }

            UnitHandler.GenerateFile<D17>(ref allItems, UrlNaming.NamePicture, 4, p =>
            {
                var s = Obe.Gue(p.ObjectUrl);
                if (Obe.Ipe(s))
                {
                    return s;
                }

                return NamingTexts.DefaultImageExtension;
            }, pm, cts);
            if (E.G9 == 4)
            {
                Md5FlatFileNamer.FlattenToMd5Names(ref allItems);
            }

            Obe.Msg(pm.Rpt, NamingProgressTexts.NamingPictures);
            scase.UpdatesD17(allItems);

            foreach (var s in allItems.Select(p => p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }
          
            return true;
        }
    }
    #endregion

    #region - CssLinkProcessTask 相关 -
    /// <summary>
    /// CSSLINK文件处理
    /// </summary>
    class Nftl
    {

        internal static bool A(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa();
            var allItems = scase.GetList<D11>().Where(p=> Ufyr.Ict(p)).ToList();
            if (allItems.Count == 0)
            {
                return true;
            }

            //先处理IcJp=false的数据，再处理IcJp=true的数据
            List<D11> icjps = new List<D11>();
            List<D11> nicjps = new List<D11>();
            foreach(var p in allItems)
            {
                if(p.IcJp)
                {
                    icjps.Add(p);
                }
                else
                {
                    nicjps.Add(p);
                }
            }

            // Non-IcJp items must get their paths first, because IcJp items look up the path of
            // their FromJsUrl among them.
            UnitHandler.GenerateFile<D11>(ref nicjps, UrlNaming.NameScript, 3, p =>
            {
                return NamingTexts.DefaultScriptExtension;
            }, pm, cts);

            if(icjps.Count>0)
            {
                // Maps each ObjectUrl to its folder plus file name. An IcJp item whose FromJsUrl
                // is not found keeps its previous FromJsUrlPathName.
                var ds = nicjps.ToDict(p => p.ObjectUrl, p => p.FilePath + p.FileName, true);
                foreach(var item in icjps)
                {
                    if(ds.TryGetValue(item.FromJsUrl,out var p))
                    {
                        item.FromJsUrlPathName = p;
                    }
                }

                UnitHandler.GenerateFile<D11>(ref icjps, UrlNaming.NameScript, 3, p =>
                {
                    return NamingTexts.DefaultScriptExtension;
                }, pm, cts);
            }


            Obe.Msg(pm.Rpt, SavingScriptNamesMessage.Value);
            // When Nslgg.Zn is null, the list is cut to Count / Ns.O items before saving and
            // recording.
            if (Nslgg.Zn == null)
            {
                allItems = allItems.TkList<D11>(allItems.Count / Ns.O);
            }

            scase.Updates<D11>(allItems);

            foreach (var s in allItems.Select(p => p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }

          
            return true;
        }
    }
    #endregion


    #region - HtmlLinkProcessTask 相关 -
    /// <summary>
    /// HtmlLinkProcessTask文件处理
    /// </summary>
    class StyleSheetFileNamingStep
    {

        internal static bool AssignFileNames(NamingStageSettings pm, Cts cts)
        {
            var scase = new DuDa();
            var allItems = scase.GetList<D9>().Where(p => Ufyr.Ict(p)).ToList();
            if (allItems.Count == 0)
            {
                return true;
            }

            var words = allItems.Where(p => Ufyr.Ict(p)).ToList();
            UnitHandler.GenerateFile<D9>(ref words, UrlNaming.NameStyleSheet, 2, p =>
            {
                return NamingTexts.DefaultStyleExtension;
            }, pm, cts);


            Obe.Msg(pm.Rpt, NamingProgressTexts.NamingStyleSheets);
            scase.Upserts(words);

            foreach (var s in words.Select(p => p.FilePath).Distinct(Scof.DictSc).ToList())
            {
                pm.Ds.Add(s.TrimEndSlash());
            }
       

            return true;
        }
    }
    #endregion

}
