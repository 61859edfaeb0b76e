/*
 * Works out which wavelength bands reach each segment of an optical path, turns them into display
 * colours, and keeps a set of user-editable colour patterns saved as XML. CalcSystemLightPathColor
 * drives the calculation. CalcSystemColorLightSourceToSample carries a full 330-855 range down
 * through the exciter wheel and the lamp-side cube. The result is then remapped for transmitted or
 * emitted light, and CalcSystemColorSampleToPort carries it up through the cubes and the barrier
 * wheel. Each stage narrows a list of [min,max] pairs with CalcFilterWaveLength or
 * CalcExciterWaveLength, which read the static tables or parse filter names with CalcWaveLength,
 * and CalcWaveLengthColor maps what survives to a colour stored in systemColor. For custom
 * colours, eleven patterns live in customColorList and one working copy, customColor, moves to and
 * from the list through SetLightPathPattern, UpdateCustomColor and UndoCustomColor; the
 * constructor builds the defaults before LoadCustomColor overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    // 光路色管理class定義　シングルトン
    public class PathColorManager
    {
        // private定数定義
        private const string DEFAULT_PATH = "CustomColor.xml";

        // public定数定義
        public const string PATH_PATTER1 = "Pattern 1";
        /// <summary>
        /// Each of these eleven names is passed as both DataName and Pattern to one default entry
        /// in CreateDefaultCutomColor. That is why a pattern found by SetLightPathPattern is also
        /// found by the DataName searches in UpdateCustomColor and UndoCustomColor.
        /// </summary>
        public const string PATH_PATTER2 = "Pattern 2";
        public const string PATH_PATTER3 = "Pattern 3";
        public const string PATH_PATTER4 = "Pattern 4";
        public const string PATH_PATTER5 = "Pattern 5";
        public const string PATH_PATTER6 = "Pattern 6";
        public const string PATH_PATTER7 = "Pattern 7";
        public const string PATH_PATTER8 = "Pattern 8";
        public const string PATH_PATTER9 = "Pattern 9";
        public const string PATH_PATTER10 = "Pattern 10";
        public const string PATH_PATTER11 = "Pattern 11";
        /// <summary>
        /// The valid band runs from WAVE_LENGTH_MIN to WAVE_LENGTH_MAX. CalcWaveLength rejects any
        /// parsed range outside it, the lamp stage starts as exactly this pair, and
        /// CalcWaveLengthColor shows exactly this pair as white.
        /// </summary>
        public const int WAVE_LENGTH_MAX = 855;
        public const int WAVE_LENGTH_MIN = 330;
        /// <summary>
        /// A pair of -1/-1 marks a segment through which nothing passes. Stages append it on NG so
        /// the next stage still receives a pair. The next CalcFilterWaveLength call that reads it
        /// as its first pair returns NG at once.
        /// </summary>
        public const int WAVE_LENGTH_INVALID = -1;

        // 波長計算結果
        public enum enCalcResult
        {
            /// <summary>
            /// OK means at least one band was appended to outWaveLength. NG means nothing passes,
            /// and callers then write -1/-1 and INVALID_COLOR. Through means the filter is absent
            /// or its range is unknown. In that case CalcFilterWaveLength leaves the output list as
            /// it was, and callers carry their input bands forward and reuse an upstream colour.
            /// </summary>
            OK = 0,
            NG,
            Through,
        }

        /// <summary>
        /// Selects which table and which rule CalcFilterWaveLength applies. DichroReflect and
        /// DichroTrans share the dichroic tables but read them differently. Sample has no branch of
        /// its own there: it gives Through for the no-filter codes and NG for any other code.
        /// </summary>
        public enum enFilterType
        {
            Exciter = 0,
            FLBarrier,
            DichroReflect,
            DichroTrans,
            Barrier,
            Sample,
        }

        // 光路種類
        public enum enLightPathType
        {
            /// <summary>
            /// The numeric values matter. CalcWaveLengthColor breaks a tie between two equal slices
            /// by testing whether the type is above DIALamp_to_Sample, so values 8 to 16 take the
            /// upper colour bucket and 0 to 7 the lower one.
            /// </summary>
            LightSource_to_Left = 0,   // 照明光
            Exciter_to_Left = 1,       // 励起フィルタ
            FL2Exciter_to_Left = 2,    // 落射蛍光(FL2)励起光
            FL2Dichroic_to_Down = 3,   // 落射蛍光(FL2)ダイクロイックミラー　内部放出光
            FL1Barrier_to_Down = 4,    // 落射蛍光(FL1)吸収フィルタ　内部放出光
            FL1Dichroic_to_Down = 5,   // 落射蛍光(FL1)ダイクロイックミラー　内部放出光
            FL1Exciter_to_Left = 6,    // 落射蛍光(FL1)励起光
            DIALamp_to_Sample = 7,     // 透過型照明光
            Sample_to_Up = 8,	       // ダイクロイック透過/標本からの放出光
            FL1Dichroic_to_Up = 9,	   // 落射蛍光(FL1)ダイクロイックミラー透過光
            FL1Barrier_to_Up = 10,	   // 落射蛍光(FL1)吸収フィルタ透過光(観察)
            FL2Dichroic_to_Up = 11,    // 落射蛍光(FL2)ダイクロイックミラー透過光
            FL2Barrier_to_Up = 12,     // 落射蛍光(FL2)吸収フィルタ透過光(観察)
            Barrier_to_Up = 13,        // ２重明視野キューブ吸収フィルタ
            FL2Dichroic_to_Right = 14,// 落射蛍光(FL2)ダイクロイックミラー 反射光
            FL1Dichroic_to_Right = 15,// 落射蛍光(FL1)ダイクロイックミラー 反射光
            Exciter_to_Right = 16,// 落射蛍光 励起フィルタ 反射光
            /// <summary>
            /// Max_PathType only marks the end of the list. GetSystemColor and GetCustomColor
            /// return INVALID_COLOR for it, and SetCustomColor ignores it.
            /// </summary>
            Max_PathType
        };

        // public定数定義
        public static Dictionary<int, int[]> MultiBandExWaveLengthDict = new Dictionary<int, int[]>()
        {
            {30, new int[]{ 490, 505, 560, 580 } },
            {31, new int[]{ 475, 490, 540, 565 } },
            {32, new int[]{ 400, 418, 478, 495 } },
            {33, new int[]{ 385, 415, 485, 505, 555, 585 } },
            {34, new int[]{ 380, 400, 470, 490, 545, 565 } }
        };

        /// <summary>
        /// The multi-band tables hold consecutive [min,max] pairs, so four values are two bands and
        /// six values are three. Exciter and barrier entries are used as passbands as they stand;
        /// code 31, for example, excites at 475-490 and 540-565. The code itself is the key, so a
        /// code in the multi-band range must be one of these keys.
        /// </summary>
        public static Dictionary<int, int[]> MultiBandBaWaveLengthDict = new Dictionary<int, int[]>()
        {
            {30, new int[]{ 515, 545, 600, 650 } },
            {31, new int[]{ 503, 530, 580, 620 } },
            {32, new int[]{ 450, 465, 510, 555 } },
            {33, new int[]{ 450, 470, 510, 540, 590, 650 } },
            {34, new int[]{ 450, 465, 510, 540, 580, 620 } }
        };

        /// <summary>
        /// In transmission the dichroic pairs are used as passbands, so code 30 transmits 510-555
        /// and 585-665. In reflection the loop in CalcFilterWaveLength reads the same values as the
        /// edges of the gaps between those bands. An upper value of 855 leaves the top band open to
        /// WAVE_LENGTH_MAX.
        /// </summary>
        public static Dictionary<int, int[]> MultiBandDmWaveLengthDict = new Dictionary<int, int[]>()
        {
            {30, new int[]{ 510, 555, 585, 665 } },
            {31, new int[]{ 500, 540, 575, 660 } },
            {32, new int[]{ 435, 470, 505, 570 } },
            {33, new int[]{ 410, 470, 505, 555, 575, 855 } },
            {34, new int[]{ 425, 470, 500, 540, 570, 855 } }
        };

        /// <summary>
        /// Explicit ranges for exciter names, used before any name parsing. The "---------" entry
        /// (0-855) means no filter, and its lower edge of 0 lies outside the valid range.
        /// </summary>
        public static Dictionary<string, int[]> ExSysWaveLengthDict = new Dictionary<string, int[]>()
        {
            {"---------", new int[]{    0, 855}},
            {"EX330-380",new int[]{  330, 380}},
            {"EX340-380",new int[]{  340, 380}},
            {"EX365/10", new int[]{  360, 370}},
            {"EX380-420",new int[]{  380, 420}},
            {"EX400-440",new int[]{  400, 440}},
            {"EX420-490",new int[]{  420, 490}},
            {"EX435/10", new int[]{  430, 440}},
            {"EX450-490",new int[]{  450, 490}},
            {"EX455-485",new int[]{  455, 485}},
            {"EX460-500",new int[]{  460, 500}},
            {"EX465-495",new int[]{  465, 495}},
            {"EX470-490",new int[]{  470, 490}},
            {"EX490-500",new int[]{  490, 500}},
            {"EX510-560",new int[]{  510, 560}},
            {"EX535/50", new int[]{  510, 560}},
            {"EX540/25", new int[]{  528, 552}},
            {"EX540-580",new int[]{  540, 580}},
            {"EX546/10", new int[]{  541, 551}},
            {"EX620/60", new int[]{  590, 650}},
            {"EX710/75", new int[]{  673, 747}},
        };

        /// <summary>
        /// Barrier names with one number are long-pass and are listed up to 855, while names with
        /// two numbers are band-pass. As with the exciter table, a listed name is used before any
        /// parsing. The no-filter entry therefore resolves even though it has no "BA" prefix for
        /// CalcWaveLength to read.
        /// </summary>
        public static Dictionary<string, int[]> BaSysWaveLengthDict = new Dictionary<string, int[]>()
        {
            {"---------",new int[]{   0, 855}},
            {"BA400",    new int[]{ 400, 855}},
            {"BA420",    new int[]{ 420, 855}},
            {"BA435",    new int[]{ 435, 855}},
            {"BA450",    new int[]{ 450, 855}},
            {"BA470",    new int[]{ 470, 855}},
            {"BA510",    new int[]{ 510, 855}},
            {"BA520",    new int[]{ 520, 855}},
            {"BA590",    new int[]{ 590, 855}},
            {"BA610",    new int[]{ 610, 855}},
            {"BA435-485",new int[]{ 435, 485}},
            {"BA460-510",new int[]{ 460, 510}},
            {"BA500-545",new int[]{ 500, 545}},
            {"BA510-560",new int[]{ 510, 560}},
            {"BA515-555",new int[]{ 515, 555}},
            {"BA520-560",new int[]{ 520, 560}},
            {"BA600-660",new int[]{ 600, 660}},
            {"BA605/55", new int[]{ 578, 632}},
            {"BA610/75", new int[]{ 573, 647}},
            {"BA700/75", new int[]{ 663, 737}},
            {"BA810/90", new int[]{ 765, 855}},
        };

        /// <summary>
        /// Every dichroic entry is a single edge running up to 855. Transmission passes from the
        /// edge upward, and reflection covers WAVE_LENGTH_MIN up to the edge. DM505, for example,
        /// transmits 505-855 and reflects 330-505.
        /// </summary>
        public static Dictionary<string, int[]> DmSysWaveLengthDict = new Dictionary<string, int[]>()
        {
            {"---------",new int[]{   0, 855}},
            {"DM400",    new int[]{ 400, 855}},
            {"DM430",    new int[]{ 430, 855}},
            {"DM450",    new int[]{ 450, 855}},
            {"DM455",    new int[]{ 455, 855}},
            {"DM495",    new int[]{ 495, 855}},
            {"DM505",    new int[]{ 505, 855}},
            {"DM510",    new int[]{ 510, 855}},
            {"DM565",    new int[]{ 565, 855}},
            {"DM575",    new int[]{ 575, 855}},
            {"DM595",    new int[]{ 595, 855}},
            {"DM660",    new int[]{ 660, 855}},
            {"DM750",    new int[]{ 750, 855}},
        };

        // 色表示定義
        public static Color INVALID_COLOR = Color.DimGray;
        public static Color DEFAULT_COLOR = Color.White;

        // private静的メンバ変数。波長帯毎の表示色と境界波長
        private static List<Color> WaveLineColor = new List<Color>
        {
            Color.FromArgb(0x66,0,0x66),
            Color.FromArgb(0x80, 0, 0x80),
            Color.FromArgb(0, 0xCC, 0xFF),
            Color.FromArgb(0, 0xFF, 0),
            Color.FromArgb(0xFF, 0xCC, 0),
            Color.FromArgb(0xFF, 0, 0),
            Color.FromArgb(0xB0, 0, 0),
            Color.FromArgb(0x61, 0, 0),
        };
        /// <summary>
        /// Boundary i closes colour bucket i of WaveLineColor, and the bucket starts at the
        /// previous boundary, or below 380 for bucket 0. Both lists must keep the same length.
        /// Example: a slice starting at 520 ends at the first boundary above it, 560, so it takes
        /// the colour at index 3.
        /// </summary>
        private static List<int> WaveLineIndex = new List<int>
        {
            380,
            440,
            500,
            560,
            620,
            680,
            740,
            WAVE_LENGTH_MAX,
        };

        // 光路色管理インスタンス定義　シングルトン
        private static readonly PathColorManager instance = new PathColorManager();

        // getter only public 静的メンバ変数（プロパティ）　シングルトン
        public static PathColorManager Instance
        {
            get
            {
                // The single instance is created when the class is first used, and its constructor
                // reads the custom colour file at that moment.
                return instance;
            }
        }

        // private メンバ変数定義
        private List<PathColorData> customColorList = new List<PathColorData>();		// カスタマイズ色eMode用
        /// <summary>
        /// customColor is the working copy of the pattern chosen by SetLightPathPattern;
        /// GetCustomColor, SetCustomColor and ResetAllColor act on it. systemColor holds the
        /// colours computed by CalcSystemLightPathColor, and any field a run does not assign keeps
        /// its earlier value.
        /// </summary>
        private PathColorData customColor = new PathColorData();
        private PathColorData systemColor = new PathColorData();
        /// <summary>
        /// Set to the DataName of the entry matched by SetLightPathPattern.
        /// </summary>
        private string currentDataName = string.Empty;

        // public メンバ定義　コンストラクタ
        public PathColorManager()
        {
            // The defaults must exist before loading, because LoadCustomColor replaces entries by
            // position and compares the file's count with this list's count.
            CreateDefaultCutomColor();
            // A missing or unreadable file is logged inside LoadCustomColor and leaves the eleven
            // defaults in place.
            LoadCustomColor();					// カスタムデータ作成
        }

        // private メンバ関数定義

        // デフォルトカスタム色作成
        private void CreateDefaultCutomColor()
        {
            // The order here fixes each pattern's index, and a saved file whose count differs is
            // applied against these positions.
            customColorList.Add(new PathColorData(PATH_PATTER1, PATH_PATTER1));
            customColorList.Add(new PathColorData(PATH_PATTER2, PATH_PATTER2));
            customColorList.Add(new PathColorData(PATH_PATTER3, PATH_PATTER3));
            customColorList.Add(new PathColorData(PATH_PATTER4, PATH_PATTER4));
            customColorList.Add(new PathColorData(PATH_PATTER5, PATH_PATTER5));
            customColorList.Add(new PathColorData(PATH_PATTER6, PATH_PATTER6));
            customColorList.Add(new PathColorData(PATH_PATTER7, PATH_PATTER7));
            customColorList.Add(new PathColorData(PATH_PATTER8, PATH_PATTER8));
            customColorList.Add(new PathColorData(PATH_PATTER9, PATH_PATTER9));
            customColorList.Add(new PathColorData(PATH_PATTER10, PATH_PATTER10));
            customColorList.Add(new PathColorData(PATH_PATTER11, PATH_PATTER11));
        }

        // 光路カラーリストからパターンデータを取得し編集データへ格納、データ名を保存する
        public void SetLightPathPattern(string pattern)
        {
            // 前回のデータを更新する
            if (customColor.DataName != string.Empty)
            {
                // This is skipped while the working copy's DataName is empty. Otherwise the edits
                // to the pattern being left are written back, so switching patterns keeps them
                // without a separate UpdateCustomColor call.
                UpdateCustomColor();
            }

            // 該当するカスタムカラーを編集データへコピーする
            bool findData = false;
            // The pattern is matched on Pattern, while UpdateCustomColor and UndoCustomColor match
            // on DataName. The loaded entries must keep both the same.
            foreach (PathColorData data in customColorList)
            {
                // The first entry with a matching Pattern wins, and a later duplicate is never
                // selected.
                if (pattern == data.Pattern)
                {
                    // customColor is a working copy. Edits change only it until UpdateCustomColor
                    // copies it back, which is what lets undo restore from the list.
                    data.CopyTo(ref customColor);        // カスタムデータ作成
                    currentDataName = data.DataName;
                    findData = true;
                    break;
                }
            }
            
            // データが見つからない場合はエラーログを記録する
            if (!findData)
            {
                // With no match, the working copy still holds the previous pattern, which was
                // already written back above.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Pattern data is not found.");
            }
        }

        // 編集データをカスタムリストに更新する
        public void UpdateCustomColor()
        {
            // index counts positions so the replacement lands where the old entry was and the
            // order of the patterns stays the same.
            int index = 0;
            bool find = false;
            foreach (PathColorData data in customColorList)
            {
                if (data.DataName == customColor.DataName)
                {
                    // データの更新
                    PathColorData copyData = new PathColorData();
                    // A new object is built for the list instead of storing customColor itself, so
                    // the list entry and the working copy are separate objects.
                    customColor.CopyTo(ref copyData);        // カスタムデータ作成
                    // Inserting first pushes the old entry to index+1, and RemoveAt then deletes
                    // it, which leaves the new entry in its place. The list changes inside the
                    // foreach, so the break right after is needed to end the enumeration before it
                    // moves on.
                    customColorList.Insert(index, copyData);
                    customColorList.RemoveAt(index + 1);
                    find = true;
                    break;
                }
                index++;
            }

            // カスタムデータが更新できなかった
            if (!find)
            {
                // This also runs when no pattern has been selected, because SaveCustomColor calls
                // this method unconditionally.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Custom data is not update. " + customColor.DataName);
            }
        }

        // カスタムカラー編集を巻き戻す
        public void UndoCustomColor()
        {
            bool findData = false;
            // Undo restores only the last stored state of the pattern being edited. It is not
            // step-by-step.
            foreach (PathColorData data in customColorList)
            {
                if (data.DataName == customColor.DataName)
                {
                    // Any edit made since the last write-back is lost. Undo returns to the state
                    // stored by the last UpdateCustomColor, which both SetLightPathPattern and
                    // SaveCustomColor call.
                    data.CopyTo(ref customColor);
                    findData = true;
                    break;
                }
            }

            // データが見つからない場合はエラーログを記録する
            if (!findData)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Failed to undo");
            }
        }

        // カスタムデータ（光路色リスト）読み込み　2017/05/12
        public void LoadCustomColor()
        {
            FileStream fs = null;
            try
            {
                // The file lives under the common application data folder, inside a company and
                // product subfolder. SaveCustomColor builds the same path, so both must change
                // together.
                string configFile = string.Format(@"{0}\{1}\{2}\{3}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName, DEFAULT_PATH);
                XmlSerializer xs = new XmlSerializer(typeof(List<PathColorData>));
                // FileMode.Open throws if the file does not exist. The catch below logs the
                // message, and the defaults stay.
                fs = new FileStream(configFile, FileMode.Open);

                // A file that does not deserialize as a list of PathColorData also throws and is
                // handled by the same catch.
                List<PathColorData> list = (List<PathColorData>)xs.Deserialize(fs);
                // パスのデータ数が変わっていた場合は共通する件数分だけ反映する
                if (list != null)
                {
                    // A file with a different number of patterns overwrites only the leading
                    // positions. Extra saved entries are dropped, and missing ones keep their
                    // defaults.
                    if (list.Count != customColorList.Count)
                    {
                        // count is the smaller of the two sizes. Example: a file with 9 entries
                        // replaces positions 0 to 8 and leaves Pattern 10 and Pattern 11 at their
                        // defaults, while a file with 13 replaces all eleven and ignores its last
                        // two.
                        int count = (list.Count > customColorList.Count) ? customColorList.Count : list.Count;
                        for (int i = 0; i < count; i++)
                        {
                            // Entries are replaced by position, not matched by DataName, so the
                            // saved entry at index i takes over whatever default stood there.
                            customColorList[i] = list[i];
                        }
                    }
                    else
                    {
                        // With equal counts, the list is replaced by a new list that holds the
                        // loaded entries.
                        customColorList = new List<PathColorData>(list);
                    }
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "data is not found.");
                }
                // Returning from the try still runs finally, which closes the stream.
                return;
            }
            catch (Exception e)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, e.Message);
                return;
            }
            finally
            {
                // fs is null when the failure came before the stream was opened, for example when
                // the file is missing.
                if (fs != null)
                    fs.Close();
            }
        }

        // 光路色リセット
        public void ResetAllColor()
        {
            // Keeps the pattern's names and replaces every colour with what the two-argument
            // PathColorData constructor gives. Only the working copy changes, so UndoCustomColor
            // can still restore the stored entry until UpdateCustomColor runs.
            string name = customColor.DataName;
            string pattern = customColor.Pattern;

            customColor = new PathColorData(name, pattern);
        }

        // 光路色毎の現在のシステム色を返す
        public Color GetSystemColor(enLightPathType type)
        {
            // Reads the latest results of CalcSystemLightPathColor. Exciter_to_Right maps to the
            // FLExciter_to_Right field, and a type with no case, such as Max_PathType, falls
            // through to INVALID_COLOR.
            switch (type)
            {
                    case enLightPathType.LightSource_to_Left:
                        return systemColor.LightSource_to_Left;
                    case enLightPathType.Exciter_to_Left:
                        return systemColor.Exciter_to_Left;
                    case enLightPathType.FL2Exciter_to_Left:
                        return systemColor.FL2Exciter_to_Left;
                    case enLightPathType.FL2Dichroic_to_Down:
                        return systemColor.FL2Dichroic_to_Down;
                    case enLightPathType.FL1Barrier_to_Down:
                        return systemColor.FL1Barrier_to_Down;
                    case enLightPathType.FL1Dichroic_to_Down:
                        return systemColor.FL1Dichroic_to_Down;
                    case enLightPathType.FL1Exciter_to_Left:
                        return systemColor.FL1Exciter_to_Left;
                    case enLightPathType.DIALamp_to_Sample:
                        return systemColor.DIALamp_to_Sample;
                    case enLightPathType.Sample_to_Up:
                        return systemColor.Sample_to_Up;
                    case enLightPathType.FL1Dichroic_to_Up:
                        return systemColor.FL1Dichroic_to_Up;
                    case enLightPathType.FL1Barrier_to_Up:
                        return systemColor.FL1Barrier_to_Up;
                    case enLightPathType.FL2Dichroic_to_Up:
                        return systemColor.FL2Dichroic_to_Up;
                    case enLightPathType.Barrier_to_Up:
                        return systemColor.Barrier_to_Up;
                    case enLightPathType.FL2Barrier_to_Up:
                        return systemColor.FL2Barrier_to_Up;
                    case enLightPathType.FL1Dichroic_to_Right:
                        return systemColor.FL1Dichroic_to_Right;
                    case enLightPathType.FL2Dichroic_to_Right:
                        return systemColor.FL2Dichroic_to_Right;
                    case enLightPathType.Exciter_to_Right:
                        return systemColor.FLExciter_to_Right;
            }
            return INVALID_COLOR;
        }

        // 光路色毎のパターン毎編集色を返す
        public Color GetCustomColor(enLightPathType type)
        {
            // Reads the working copy, so edits made through SetCustomColor show here at once,
            // before they are written back to the list.
            switch (type)
            {
                case enLightPathType.LightSource_to_Left:
                    return customColor.LightSource_to_Left;
                case enLightPathType.Exciter_to_Left:
                    return customColor.Exciter_to_Left;
                case enLightPathType.FL2Exciter_to_Left:
                    return customColor.FL2Exciter_to_Left;
                case enLightPathType.FL2Dichroic_to_Down:
                    return customColor.FL2Dichroic_to_Down;
                case enLightPathType.FL1Barrier_to_Down:
                    return customColor.FL1Barrier_to_Down;
                case enLightPathType.FL1Dichroic_to_Down:
                    return customColor.FL1Dichroic_to_Down;
                case enLightPathType.FL1Exciter_to_Left:
                    return customColor.FL1Exciter_to_Left;
                case enLightPathType.DIALamp_to_Sample:
                    return customColor.DIALamp_to_Sample;
                case enLightPathType.Sample_to_Up:
                    return customColor.Sample_to_Up;
                case enLightPathType.FL1Dichroic_to_Up:
                    return customColor.FL1Dichroic_to_Up;
                case enLightPathType.FL1Barrier_to_Up:
                    return customColor.FL1Barrier_to_Up;
                case enLightPathType.FL2Dichroic_to_Up:
                    return customColor.FL2Dichroic_to_Up;
                case enLightPathType.FL2Barrier_to_Up:
                    return customColor.FL2Barrier_to_Up;
                case enLightPathType.Barrier_to_Up:
                    return customColor.Barrier_to_Up;
                case enLightPathType.FL1Dichroic_to_Right:
                    return customColor.FL1Dichroic_to_Right;
                case enLightPathType.FL2Dichroic_to_Right:
                    return customColor.FL2Dichroic_to_Right;
                case enLightPathType.Exciter_to_Right:
                    return customColor.FLExciter_to_Right;
            }
            return INVALID_COLOR;
        }

        // 光路色毎の変更色を保存する
        public void SetCustomColor(enLightPathType type, Color newColor)
        {
            // Changes only the working copy. The default branch ignores Max_PathType and any other
            // value without a case.
            switch (type)
            {
                case enLightPathType.LightSource_to_Left:
                    customColor.LightSource_to_Left = newColor;
                    return;
                case enLightPathType.Exciter_to_Left:
                    customColor.Exciter_to_Left = newColor;
                    return;
                case enLightPathType.FL2Exciter_to_Left:
                    customColor.FL2Exciter_to_Left = newColor;
                    return;
                case enLightPathType.FL2Dichroic_to_Down:
                    customColor.FL2Dichroic_to_Down = newColor;
                    return;
                case enLightPathType.FL1Barrier_to_Down:
                    customColor.FL1Barrier_to_Down = newColor;
                    return;
                case enLightPathType.FL1Dichroic_to_Down:
                    customColor.FL1Dichroic_to_Down = newColor;
                    return;
                case enLightPathType.FL1Exciter_to_Left:
                    customColor.FL1Exciter_to_Left = newColor;
                    return;
                case enLightPathType.DIALamp_to_Sample:
                    customColor.DIALamp_to_Sample = newColor;
                    return;
                case enLightPathType.Sample_to_Up:
                    customColor.Sample_to_Up = newColor;
                    return;
                case enLightPathType.FL1Dichroic_to_Up:
                    customColor.FL1Dichroic_to_Up = newColor;
                    return;
                case enLightPathType.FL1Barrier_to_Up:
                    customColor.FL1Barrier_to_Up = newColor;
                    return;
                case enLightPathType.FL2Dichroic_to_Up:
                    customColor.FL2Dichroic_to_Up = newColor;
                    return;
                case enLightPathType.FL2Barrier_to_Up:
                    customColor.FL2Barrier_to_Up = newColor;
                    return;
                case enLightPathType.Barrier_to_Up:
                    customColor.Barrier_to_Up = newColor;
                    return;
                case enLightPathType.FL1Dichroic_to_Right:
                    customColor.FL1Dichroic_to_Right = newColor;
                    return;
                case enLightPathType.FL2Dichroic_to_Right:
                    customColor.FL2Dichroic_to_Right = newColor;
                    return;
                case enLightPathType.Exciter_to_Right:
                    customColor.FLExciter_to_Right = newColor;
                    return;
                default:
                    return;
            }
        }

        // 波長範囲の算出
        private static bool CalcWaveLength(string name, ref int minLength, ref int maxLength)
        {
            // Parses a wavelength range from a filter name by stripping its two-letter prefix. The
            // name must have at least two characters. Forms: "530" gives 530-855, "400-500" gives
            // 400-500, and "530/50" gives 505-555 with the centre ± half the width, using integer
            // division so "540/25" gives 528-552. Any result below 330, above 855 or reversed sets
            // both outputs to -1 and returns false. An unparsable part reads as 0 and fails the
            // range check.
            string wl;
            // フィルター名称から先頭2文字(EX, BA, DM)を除いた部分をコピー
            wl = name.Substring(2);

            // (ex) 530
            if (wl.Length == 3)
            {
                // A three-character remainder is taken as a long-pass cut-on. The remainder is not
                // checked to be digits before TryParse.
                Int32.TryParse(wl, out minLength);
                maxLength = WAVE_LENGTH_MAX;
            }
            // (ex) 400-500
            else if (wl.Contains('-'))
            {
                string[] tmp = wl.Split(new char[] { '-' });
                Int32.TryParse(tmp[0], out minLength);
                // Only the first two parts are read, so "400-500-600" yields 400-500. A remainder
                // with no '-' after it makes tmp[1] throw.
                Int32.TryParse(tmp[1], out maxLength);
            }
            // (ex)530/50
            else if (wl.Contains('/'))
            {
                // This branch is entered only when a '/' is present, so tmp has a second element,
                // though it may be empty. Example: "EX530/" leaves interval at 0 and gives the
                // zero-width band 530-530, which passes the checks below.
                string[] tmp = wl.Split(new char[] { '/' });
                int center, interval;
                // フィルター名称から波長範囲を取得する
                Int32.TryParse(tmp[0], out center);
                Int32.TryParse(tmp[1], out interval);
                minLength = center - (interval / 2);
                maxLength = center + (interval / 2);

            }

            // 算出波長範囲が不正のときは無効とする
            if (minLength > maxLength)
            {
                // Both outputs are overwritten with -1, so the caller's variables never keep a
                // half-parsed pair.
                minLength = WAVE_LENGTH_INVALID;
                maxLength = WAVE_LENGTH_INVALID;
                return false;
            }
            else
            {
                // A remainder that matches none of the three forms leaves the outputs at the
                // values the caller passed in, and then only this check decides. The zeros passed
                // by CalcFilterWaveLength fail it, while the 330-855 defaults passed by
                // CalcExciterWaveLength pass it as a full range.
                if (minLength < WAVE_LENGTH_MIN || maxLength > WAVE_LENGTH_MAX)
                {
                    minLength = WAVE_LENGTH_INVALID;
                    maxLength = WAVE_LENGTH_INVALID;
                    return false;
                }
            }
            return true;
        }

        // 光路フィルターの波長範囲計算　inWaveLengthとoutWaveLengthの波長範囲の共通部分を算出する
        // outWaveLengthはこの関数の前に初期化する
        public static enCalcResult CalcFilterWaveLength(enFilterType FLType, int code, List<int> inWaveLength, ref List<int> outWaveLength)
        {
            // 処理中に入力波長に無効な値が入っていたら終了
            if (inWaveLength[0] == WAVE_LENGTH_INVALID || inWaveLength[1] == WAVE_LENGTH_INVALID)
            {
                // Only the first pair is tested, and the list must hold at least one pair. Stages
                // write -1/-1 as the whole list on NG, so a stage fed by a blocked stage gives NG
                // too.
                return enCalcResult.NG;
            }
            int minLength, maxLength;
            int[] filterLength = new int[2];
            // Codes 99 and -1 mean no filter. It passes everything, except that a missing dichroic
            // cannot reflect, so DichroReflect gives NG.
            if(code == Const.CONFOCAL_CODE || code == -1)
            {
                if (FLType == enFilterType.DichroReflect)
                {
                    return enCalcResult.NG;
                }
                else
                {
                    // Through leaves outWaveLength untouched, and callers supply the passed band
                    // themselves.
                    return enCalcResult.Through;
                }
            }
            // マルチエピのチェック
            else if (code >= Const.MULTI_BAND_START_CODE && code <= Const.MULTI_BAND_END_CODE && FLType != enFilterType.Barrier)
            {
                // Barrier is excluded from this branch, so a barrier wheel code in the multi-band
                // range is looked up by name below. For the other types, the code must be a key of
                // the multi-band tables.
                if (FLType == enFilterType.Exciter)
                {
                    // filterLength refers to the shared static array. The loop below only reads
                    // it, so the table is not changed.
                    filterLength = MultiBandExWaveLengthDict[code];
                }
                else if (FLType == enFilterType.FLBarrier)
                {
                    filterLength = MultiBandBaWaveLengthDict[code];
                }
                else if (FLType == enFilterType.DichroReflect || FLType == enFilterType.DichroTrans)
                {
                    filterLength = MultiBandDmWaveLengthDict[code];
                }
                else
                {
                    return enCalcResult.NG;
                }
            }
            else
            {
                // フィルター波長を取得
                string name;
                // A Barrier code is looked up directly as a barrier filter. The other types first
                // resolve a cube code through DBFilter into their element code, and code 0 for
                // that element means it is not fitted.
                if (FLType == enFilterType.Barrier)
                {
                    // The wheel code goes straight to the barrier name table. A null or empty name
                    // is handled below.
                    name = DBBarrierFilter.Instance.GetName(code);
                }
                else if (FLType == enFilterType.Exciter)
                {
                    FilterInfo filterInfo = DBFilter.Instance.GetInfo(code);
                    if(filterInfo.ExciterCode == 0)
                    {
                        // Exciter code 0 means the cube has no exciter fitted, so all light
                        // passes.
                        return enCalcResult.Through;
                    }
                    name = DBExciterFilter.Instance.GetName(filterInfo.ExciterCode);
                }
                else if (FLType == enFilterType.FLBarrier)
                {
                    FilterInfo filterInfo = DBFilter.Instance.GetInfo(code);
                    if (filterInfo.BarrierCode == 0)
                    {
                        return enCalcResult.Through;
                    }
                    name = DBBarrierFilter.Instance.GetName(filterInfo.BarrierCode);
                }
                else if (FLType == enFilterType.DichroReflect || FLType == enFilterType.DichroTrans)
                {
                    FilterInfo filterInfo = DBFilter.Instance.GetInfo(code);
                    if (filterInfo.DichroicCode == 0)
                    {
                        if (FLType == enFilterType.DichroReflect)
                        {
                            // Without a mirror nothing is reflected, while transmission passes
                            // everything.
                            return enCalcResult.NG;
                        }
                        else
                        {
                            return enCalcResult.Through;
                        }
                    }
                    name = DBDichroicMirror.Instance.GetName(filterInfo.DichroicCode);
                }
                else
                {
                    return enCalcResult.NG;
                }

                // 波長名が登録されていない場合は終了
                if (string.IsNullOrEmpty(name))
                {
                    // An unregistered name blocks only the reflected path, and every other type
                    // lets the light through.
                    if (FLType == enFilterType.DichroReflect)
                    {
                        return enCalcResult.NG;
                    }
                    else
                    {
                        return enCalcResult.Through;
                    }
                }

                // A name found in the table is used as listed. Otherwise a name with the right
                // prefix is parsed. If neither applies, filterLength stays the {0,0} array set
                // above, which matches nothing, so the result is NG.
                if (FLType == enFilterType.Exciter)
                {
                    // マップの存在チェック
                    if (ExSysWaveLengthDict.ContainsKey(name))
                    {
                        filterLength = ExSysWaveLengthDict[name];
                    }
                    else if (name.IndexOf("EX") == 0)
                    {
                        filterLength = new int[2];
                        // CalcWaveLength writes both elements through ref; "EX470-495", for
                        // example, is not in the table and parses to 470-495. When the name cannot
                        // be read, the result is Through, so an unreadable exciter lets the light
                        // pass instead of blocking it.
                        if (!CalcWaveLength(name, ref filterLength[0], ref filterLength[1]))
                        {
                            return enCalcResult.Through;
                        }
                    }
                }
                else if (FLType == enFilterType.FLBarrier || FLType == enFilterType.Barrier)
                {
                    // マップの存在チェック
                    if (BaSysWaveLengthDict.ContainsKey(name))
                    {
                        filterLength = BaSysWaveLengthDict[name];
                    }
                    else if (name.IndexOf("BA") == 0)
                    {
                        filterLength = new int[2];
                        if (!CalcWaveLength(name, ref filterLength[0], ref filterLength[1]))
                        {
                            return enCalcResult.Through;
                        }
                    }
                }
                else if (FLType == enFilterType.DichroReflect || FLType == enFilterType.DichroTrans)
                {
                    // マップの存在チェック
                    if (DmSysWaveLengthDict.ContainsKey(name))
                    {
                        filterLength = DmSysWaveLengthDict[name];
                    }
                    else if (name.IndexOf("DM") == 0 && name.Substring(2).Length == 3)
                    {
                        // For a dichroic, only names with a three-character remainder are parsed,
                        // and they are read as long-pass edges. Example: "DM540" gives 540-855,
                        // which transmission uses as is and reflection turns into 330-540.
                        filterLength = new int[2];
                        if (!CalcWaveLength(name, ref filterLength[0], ref filterLength[1]))
                        {
                            // A dichroic name that fails to parse blocks the reflected path and
                            // passes the transmitted one, just as an unregistered name does above.
                            if (FLType == enFilterType.DichroReflect)
                            {
                                return enCalcResult.NG;
                            }
                            else
                            {
                                return enCalcResult.Through;
                            }
                        }
                    }
                }
                else
                {
                    return enCalcResult.NG;
                }
            }
            // Each consecutive pair in inWaveLength is one [min,max] band. A pair with both ends
            // at -1 is skipped, so an invalid band contributes nothing and only the other bands
            // can reach the output.
            for (int inIndex = 0; inIndex < inWaveLength.Count / 2; inIndex++)
            {
                if (inWaveLength[inIndex * 2 + 0] != WAVE_LENGTH_INVALID || inWaveLength[inIndex * 2 + 1] != WAVE_LENGTH_INVALID)
                {
                    // filterLength.Length / 2 is the number of filter bands: one for a single
                    // filter, and two or three for a multi-band entry. Every input band is tested
                    // against every filter band.
                    for (int blockNo = 0; blockNo < filterLength.Length / 2; blockNo++)
                    {
                        minLength = filterLength[blockNo * 2 + 0];
                        maxLength = filterLength[blockNo * 2 + 1];
                        // For a dichroic in reflection, each table value is read as an upper edge.
                        // Band 0 reflects from WAVE_LENGTH_MIN up to the first value. For codes 30
                        // to 34, band n reflects from the previous band's upper value up to this
                        // band's lower value. Example with code 30 {510,555,585,665}: the bands
                        // are 330-510 and 555-585.
                        if (FLType == enFilterType.DichroReflect)
                        {
                            if (code >= Const.MULTI_BAND_START_CODE && code <= Const.MULTI_BAND_END_CODE && blockNo > 0)
                            {
                                // Worked example with code 33 {410,470,505,555,575,855}: block 0
                                // gives 330-410 and block 1 gives 470-505. Block 2 takes
                                // filterLength[3]=555 as its lower edge and filterLength[4]=575 as
                                // its upper edge, which gives 555-575.
                                maxLength = filterLength[blockNo * 2];
                                minLength = filterLength[(blockNo - 1) * 2 + 1] ;
                            }
                            else
                            {
                                maxLength = filterLength[blockNo * 2];
                                // A single dichroic has one block, so it always reflects from
                                // WAVE_LENGTH_MIN up to its edge; DM505 gives 330-505.
                                minLength = WAVE_LENGTH_MIN;
                            }
                        }

                        // The bands overlap only when the input overlaps strictly inside the
                        // filter band. Touching edges, such as input 400-500 against filter
                        // 500-560, do not count.
                        if (inWaveLength[inIndex * 2 + 1] > minLength && maxLength > inWaveLength[inIndex * 2 + 0])
                        {
                            // "lower" and "upper" are the edges of the intersection. Example: input
                            // 450-600 with filter 510-560 gives lower=510 and upper=560.
                            int lower = Math.Max(minLength, inWaveLength[inIndex * 2 + 0]);
                            int upper = Math.Min(maxLength, inWaveLength[inIndex * 2 + 1]);

                            // A zero-width intersection is dropped, so no band of width 0 is ever
                            // added to the output.
                            if (lower == upper)
                            {
                                continue;
                            }
                            // outIndex 0 is overloaded. It means either that an identical band
                            // already exists, or that the overlap is with band 0. In the second
                            // case the widening below is skipped, so a band that overlaps output
                            // band 0 is neither merged nor added.
                            int outIndex = -1;
                            // The search stops at the first output band that equals the new band
                            // or contains its lower or upper edge, counting both ends of the
                            // output band.
                            for (int wlNo = 0; wlNo < outWaveLength.Count / 2; wlNo++)
                            {
                                if (outWaveLength[wlNo * 2 + 0] == lower && outWaveLength[wlNo * 2 + 1] == upper)
                                {
                                    outIndex = 0;
                                    break;
                                }
                                else if (outWaveLength[wlNo * 2 + 0] <= lower && outWaveLength[wlNo * 2 + 1] >= lower
                                    || outWaveLength[wlNo * 2 + 0] <= upper && outWaveLength[wlNo * 2 + 1] >= upper)
                                {
                                    outIndex = wlNo;
                                    break;
                                }
                            }
                            if (outIndex == -1)
                            {
                                // A band that overlaps no existing output band is appended, so the
                                // output keeps the order in which bands are found.
                                outWaveLength.Add(lower);
                                outWaveLength.Add(upper);
                            }
                            else if (outIndex != 0)
                            {
                                // Example: with output [400,450, 500,560] and a new band 540-600,
                                // band 1 contains 540. It widens to 500-600 instead of a new pair
                                // being added.
                                outWaveLength[outIndex * 2 + 0] = Math.Min(lower, outWaveLength[outIndex * 2 + 0]);
                                outWaveLength[outIndex * 2 + 1] = Math.Max(upper, outWaveLength[outIndex * 2 + 1]);
                            }
                            // This only logs. The output list is not trimmed when it holds more
                            // than three bands.
                            if (outWaveLength.Count > 6)
                            {
                                LogOutput.Instance.LogOut(LogOutput.LogCategory.WarningSentence, string.Format("OKCnt over:{0}", outWaveLength.Count));
                            }
                        }
                    }
                }
            }
            // An empty output means no band of the filter passed any of the input bands.
            if (outWaveLength.Count == 0)
            {
                return enCalcResult.NG;
            }
            // OK means at least one pair was written to outWaveLength.
            return enCalcResult.OK;
        }

        /// <summary>
        /// Limits a single [min,max] band to a transmitted-light exciter picked by name. A null or
        /// empty name passes the band unchanged. A name neither in the table nor starting with "EX"
        /// leaves the full 330-855 range, so the band passes as it is. outWaveLength must have at
        /// least two elements. The output is written only on OK.
        /// </summary>
        public static enCalcResult CalcExciterWaveLength(string name, int[] inWaveLength, ref int[] outWaveLength)
        {
            // Apart from names outside the table and without the prefix, these defaults also
            // survive CalcWaveLength when the name matches none of its forms, and then the band
            // passes as it is.
            int minLength = WAVE_LENGTH_MIN;
            int maxLength = WAVE_LENGTH_MAX;

            if (string.IsNullOrEmpty(name))
            {
                return enCalcResult.Through;
            }

            // フィルター波長を取得
            if (ExSysWaveLengthDict.ContainsKey(name))
            {
                // Table values are taken without the range check. With "---------" (0-855), an
                // input of 330-855 therefore comes out unchanged as 330-855.
                int[] filterLength = ExSysWaveLengthDict[name];
                minLength = filterLength[0];
                maxLength = filterLength[1];
            }
            else if (name.IndexOf("EX") == 0)
            {
                if (!CalcWaveLength(name, ref minLength, ref maxLength))
                {
                    // An unreadable "EX" name lets the light pass instead of blocking it.
                    return enCalcResult.Through;
                }
            }

            // A band that only touches the filter edge, such as input ending at 380 against a
            // filter starting at 380, still counts as passing. It gives a zero-width band.
            if (inWaveLength[1] < minLength || maxLength < inWaveLength[0])
            {
                return enCalcResult.NG;
            }
            else
            {
                // Example: input 330-855 with "EX450-490" gives 450-490.
                outWaveLength[0] = Math.Max(minLength, inWaveLength[0]);
                outWaveLength[1] = Math.Min(maxLength, inWaveLength[1]);
            }

            return enCalcResult.OK;
        }

        /// <summary>
        /// Turns a list of [min,max] pairs into one display colour. The full range 330-855 shows
        /// white, and -1/-1 shows the invalid colour. Otherwise each band is split at the
        /// boundaries in WaveLineIndex; each boundary starts a colour bucket. Example: 450-530
        /// spans the 440-500 and 500-560 buckets (30 nm each), so count=2.
        /// </summary>
        public static Color CalcWaveLengthColor(List<int> WaveLength, enLightPathType Type)
        {
            // WaveLength must hold at least one pair.
            Color checkColor;
            // Only an exact 330-855 single pair is treated as white. A wider band such as 0-855
            // goes through bucketing.
            if(WaveLength[0] == WAVE_LENGTH_MIN && WaveLength[1] == WAVE_LENGTH_MAX)
            {
                // The test reads only the first pair, and later pairs are not looked at for this
                // choice.
                checkColor = Color.White;
            }
            else if (WaveLength[0] == WAVE_LENGTH_INVALID && WaveLength[1] == WAVE_LENGTH_INVALID)
            {
                checkColor = INVALID_COLOR;
            }
            else
            {
                // count is the number of distinct buckets. color and calcMin hold one entry per
                // slice, in order, and buffCheck records the bucket of each slice.
                int count = 0;
                List<Color> color = new List<Color>();
                List<int> calcMin = new List<int>();
                List<int> buffCheck = new List<int>();
                for (int WavePos = 0; WavePos < WaveLength.Count / 2; WavePos++)
                {
                    int calcWaveLeng0 = WaveLength[2 * WavePos];
                    int calcWaveLeng1 = WaveLength[2 * WavePos + 1];
                    // Each crossed boundary slice records its width, its bucket colour and its
                    // bucket index. count counts distinct buckets over all bands, so two bands in
                    // the same bucket count once.
                    for (int WaveLineLength = 0; WaveLineLength < WaveLineIndex.Count; WaveLineLength++)
                    {
                        // The scan restarts at bucket 0 for each band, and the first boundary
                        // above the band start opens the first slice. A band starting at or above
                        // 855 finds no boundary and adds nothing.
                        if (calcWaveLeng0 < WaveLineIndex[WaveLineLength])
                        {
                            if(!buffCheck.Contains(WaveLineLength))
                            {
                                count++;
                            }
                            // The width is measured from the current start up to the smaller of
                            // the boundary and the band end. Example: 450-530 gives 50 (500-450)
                            // and then 30 (530-500).
                            calcMin.Add(Math.Min(WaveLineIndex[WaveLineLength], calcWaveLeng1) - calcWaveLeng0);
                            color.Add(WaveLineColor[WaveLineLength]);
                            buffCheck.Add(WaveLineLength);
                            calcWaveLeng0 = WaveLineIndex[WaveLineLength];
                            // Stop once the band end has been reached. A band whose end lies below
                            // its start still records one slice.
                            if (calcWaveLeng1 - calcWaveLeng0 < 1)
                            {
                                break;
                            }
                        }
                    }
                }

                // count stays 0 only when no band crossed any boundary, that is, when every band
                // started at or above 855.
                if (count == 0)
                {
                    checkColor = INVALID_COLOR;
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.WarningSentence, string.Format("CalcWaveLengthColor no calc min:{0} max{1}", WaveLength[0], WaveLength[1]));
                }
                else if (count > 2)
                {
                    checkColor = Color.White;
                    // Three buckets from a single pair take the colour of the bucket holding the
                    // midpoint, instead of white. Example: 450-600 spans the buckets ending at
                    // 500, 560 and 620, and its midpoint 525 lies below 560, so the colour at
                    // index 3 is used. Four or more buckets, or three from several pairs, stay
                    // white.
                    if (count == 3 && WaveLength.Count < 3)
                    {
                        int calcWaveLengthBuff = (WaveLength[0] + WaveLength[1]) / 2;
                        for (int WaveLineLength = 0; WaveLineLength < WaveLineIndex.Count; WaveLineLength++)
                        {
                            if (calcWaveLengthBuff < WaveLineIndex[WaveLineLength])
                            {
                                checkColor = WaveLineColor[WaveLineLength];
                                break;
                            }
                        }
                    }
                }
                else if (count == 1)
                {
                    // One bucket gives that bucket's colour, even when several bands fall into it.
                    checkColor = color[0];
                }
                else
                {
                    if (WaveLength.Count > 2)
                    {
                        // Two buckets reached by more than one pair show white.
                        checkColor = Color.White;
                    }
                    else
                    {
                        // A single pair that spans two buckets yields exactly two slices here, so
                        // calcMin holds two widths and the wider slice picks the colour. Example:
                        // 450-530 gives widths 50 and 30, so the colour of the 440-500 bucket is
                        // kept.
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, string.Format("CalcWaveLengthColor min:{0} max{1}", calcMin[0], calcMin[1]));
                        if (calcMin[0] > calcMin[1])
                        {
                            checkColor = color[0];
                        }
                        else if (calcMin[0] < calcMin[1])
                        {
                            checkColor = color[1];
                        }
                        else
                        {
                            // Equal widths are decided by the path type. Example: 520-600 gives
                            // widths 40 and 40, so Sample_to_Up takes the colour of the 560-620
                            // bucket, while LightSource_to_Left takes the colour of the 500-560
                            // bucket.
                            if (Type > enLightPathType.DIALamp_to_Sample)
                            {
                                checkColor = color[1];
                            }
                            else
                            {
                                checkColor = color[0];
                            }
                        }
                    }
                }
            }
            return checkColor;
        }

        /// <summary>
        /// Recomputes every system path colour in the order the light travels: the epi illumination
        /// down to the sample first, then the sample up through the turret cubes. The second stage
        /// uses the first stage's final bands as input.
        /// </summary>
        public void CalcSystemLightPathColor()
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "###Calc LightPath Start###");

            // 照明系光路色を求める
            List<int> outputWaveLength = new List<int>();
            // Fills the illumination-side colours in systemColor and returns the bands that reach
            // the sample.
            CalcSystemColorLightSourceToSample(ref outputWaveLength);

            // トランス処理
            int wlMin = WAVE_LENGTH_MIN;
            int wlMax = WAVE_LENGTH_MAX;
            // The transmitted lamp path is always coloured for the full range, whatever the lamp
            // state.
            systemColor.DIALamp_to_Sample = CalcWaveLengthColor(new List<int> { wlMin, wlMax }, enLightPathType.DIALamp_to_Sample);

            // With the transmitted lamp on and its light not blocked, every non-empty pair becomes
            // full spectrum. An empty list from the illumination stage stays empty.
            if (DIALamp.Instance.IsOn && (!DIAShutter.Instance.IsMounted || (DIAShutter.Instance.IsOpen)))
            {
                for (int WavePos = 0; WavePos < outputWaveLength.Count / 2; WavePos++)
                {
                    outputWaveLength[WavePos * 2] = WAVE_LENGTH_MIN;
                    outputWaveLength[WavePos * 2 + 1] = WAVE_LENGTH_MAX;
                }
            }
            else
            {
                // トランス関連制御
                for (int WavePos = 0; WavePos < outputWaveLength.Count / 2; WavePos++)
                {
                    // Without transmitted light, the observed light is modelled as emission 10 to
                    // 70 nm above each excitation band's upper edge. Example: excitation 450-490
                    // gives 500-560. Invalid pairs stay -1/-1.
                    if (outputWaveLength[WavePos * 2] != WAVE_LENGTH_INVALID && outputWaveLength[WavePos * 2 + 1] != WAVE_LENGTH_INVALID)
                    {
                        outputWaveLength[WavePos * 2] = outputWaveLength[WavePos * 2 + 1] + 10;
                        outputWaveLength[WavePos * 2 + 1] = outputWaveLength[WavePos * 2 + 1] + 70;
                    }
                }
            }

            // The sample-side stage must come after the remapping above, since it starts from
            // these bands.
            CalcSystemColorSampleToPort(outputWaveLength);

            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "###Calc LightPath End###");
        }

        /// <summary>
        /// Colours the observation paths from the sample upward. FL1 comes before FL2, and when FL1
        /// is fitted, FL2 receives what FL1's barrier passed. The FL1-only branch below does not
        /// feed its result on.
        /// </summary>
        private void CalcSystemColorSampleToPort(List<int> inWaveLength)
        {
            // A copy is taken so the caller's list is not altered. wl is then replaced as the
            // light passes each stage.
            List<int> wl = new List<int>(inWaveLength);

            // Sample or Trans to Camera
            systemColor.Sample_to_Up = CalcWaveLengthColor(wl, enLightPathType.Sample_to_Up);
            OutputWaveLengthLog(enLightPathType.Sample_to_Up, wl);

            // An FL2 that is fitted in any configuration implies FL1 is handled here too. Only
            // when FL2 is not fitted does the FL1-only branch run.
            if (LightPath.Instance.MicFL2Setting != LightPath.enMicFLSetting.None)
            {
                // 落射 FL1
                if (TurretFilter.Instance.FL1IsMounted)
                {
                    int filterPos = TurretFilter.Instance.FL1Position;
                    // Turret positions are 1-based, while the code list is 0-based.
                    int filterCode = TurretFilter.Instance.GetFL1Code(filterPos - 1);
                    List<int> outputWaveLengthDM;

                    // ダイクロミラー(FL1)の反射側カメラポートがある場合
                    if ((LightPath.Instance.MicFL1Setting & LightPath.enMicFLSetting.Camera) != 0)
                    {
                        outputWaveLengthDM = new List<int>();
                        // The reflected side starts from the light coming up from the sample.
                        enCalcResult calcResult = CalcFilterWaveLength(enFilterType.DichroReflect, filterCode, wl, ref outputWaveLengthDM);
                        if(calcResult == enCalcResult.OK)
                        {
                            systemColor.FL1Dichroic_to_Right = CalcWaveLengthColor(outputWaveLengthDM, enLightPathType.FL1Dichroic_to_Right);
                        }
                        else
                        {
                            // CalcFilterWaveLength never returns Through for DichroReflect, so any
                            // result other than OK means nothing is reflected.
                            outputWaveLengthDM.Add(WAVE_LENGTH_INVALID);
                            outputWaveLengthDM.Add(WAVE_LENGTH_INVALID);
                            systemColor.FL1Dichroic_to_Right = INVALID_COLOR;
                        }
                        OutputWaveLengthLog(enLightPathType.FL1Dichroic_to_Right, outputWaveLengthDM);

                        // 落射励起フィルター処理
                        List<int> outputWaveLengthExcite = new List<int>();
                        // 発光側→ダイクロ（１）反射光への制限
                        calcResult = CalcFilterWaveLength(enFilterType.Exciter, filterCode, outputWaveLengthDM, ref outputWaveLengthExcite);
                        // The exciter stage reads the dichroic's reflected output, so a -1/-1 from
                        // the dichroic makes this result NG.
                        if(calcResult == enCalcResult.OK)
                        {
                            systemColor.FLExciter_to_Right = CalcWaveLengthColor(outputWaveLengthExcite, enLightPathType.Exciter_to_Right);
                        }
                        else if(calcResult == enCalcResult.NG)
                        {
                            outputWaveLengthExcite.Add(WAVE_LENGTH_INVALID);
                            outputWaveLengthExcite.Add(WAVE_LENGTH_INVALID);
                            systemColor.FLExciter_to_Right = INVALID_COLOR;
                        }
                        else
                        {
                            // On Through, the band is logged as its lower edge twice, as
                            // [min-min]. The colour comes from the dichroic stage.
                            outputWaveLengthExcite.Add(outputWaveLengthDM[0]);
                            outputWaveLengthExcite.Add(outputWaveLengthDM[0]);
                            systemColor.FLExciter_to_Right = systemColor.FL1Dichroic_to_Right;
                        }
                        OutputWaveLengthLog(enLightPathType.Exciter_to_Right, outputWaveLengthExcite);
                    }

                    // ダイクロミラー(FL1)の透過側
                    List<int> outputWaveLengthDm = new List<int>();
                    // 透過側→ダイクロ透過光部の制限
                    enCalcResult calcResult2 = CalcFilterWaveLength(enFilterType.DichroTrans, filterCode, wl, ref outputWaveLengthDm);
                    // The transmitted side also starts from the sample light, independently of the
                    // reflected side above.
                    if (calcResult2 == enCalcResult.OK)
                    {
                        systemColor.FL1Dichroic_to_Up = CalcWaveLengthColor(outputWaveLengthDm, enLightPathType.FL1Dichroic_to_Up);
                    }
                    else if(calcResult2 == enCalcResult.NG)
                    {
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL1Dichroic_to_Up = INVALID_COLOR;
                    }
                    else
                    {
                        // On Through, only the first pair of wl is carried forward. Any further
                        // bands are dropped.
                        outputWaveLengthDm.Add(wl[0]);
                        outputWaveLengthDm.Add(wl[1]);
                        systemColor.FL1Dichroic_to_Up = systemColor.Sample_to_Up;
                    }
                    OutputWaveLengthLog(enLightPathType.FL1Dichroic_to_Up, outputWaveLengthDm);

                    // 透過光BAフィルターの制限
                    List<int> outputWaveLengthBa = new List<int>();
                    // The barrier filters what the dichroic transmitted.
                    calcResult2 = CalcFilterWaveLength(enFilterType.FLBarrier, filterCode, outputWaveLengthDm, ref outputWaveLengthBa);
                    if (calcResult2 == enCalcResult.OK)
                    {
                        systemColor.FL1Barrier_to_Up = CalcWaveLengthColor(outputWaveLengthBa, enLightPathType.FL1Barrier_to_Up);
                    }
                    else if (calcResult2 == enCalcResult.NG)
                    {
                        outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL1Barrier_to_Up = INVALID_COLOR;
                    }
                    else
                    {
                        // On Through, every pair of the dichroic output is carried on, unlike the
                        // first-pair copy made for the dichroic stage above.
                        outputWaveLengthBa.AddRange(outputWaveLengthDm);
                        systemColor.FL1Barrier_to_Up = systemColor.FL1Dichroic_to_Up;
                    }
                    // What FL1's barrier passes becomes the input for the barrier wheel or FL2.
                    wl = new List<int>(outputWaveLengthBa);
                    OutputWaveLengthLog(enLightPathType.FL1Barrier_to_Up, outputWaveLengthBa);
                }
                else
                {
                    // BA、DMなし
                    systemColor.FL1Dichroic_to_Up = systemColor.Sample_to_Up;
                    systemColor.FL1Barrier_to_Up = systemColor.FL1Dichroic_to_Up;
                    systemColor.FL1Dichroic_to_Right = INVALID_COLOR;
                    systemColor.FLExciter_to_Right = INVALID_COLOR;
                }

                // 2重明視野キューブ
                if (LightPath.Instance.MicFL2Setting == LightPath.enMicFLSetting.Barrier)
                {
                    // In the barrier wheel branch the FL2 turret is not evaluated, so the upward
                    // and right-hand FL2 colour fields keep what an earlier run left.
                    if (BarrierFilterWheel.Instance.IsMounted)
                    {
                        int filterPos = BarrierFilterWheel.Instance.Position;
                        // Unlike the turret, the wheel code is read from the position as given,
                        // without subtracting one.
                        int filterCode = BarrierFilterWheel.Instance.GetCodeFromPos(filterPos);
                        List<int> outputWaveLengthBa = new List<int>();
                        // wl here is FL1's barrier output, or the sample bands when FL1 has no
                        // cube.
                        enCalcResult calcResult = CalcFilterWaveLength(enFilterType.Barrier, filterCode, wl, ref outputWaveLengthBa);
                        if(calcResult == enCalcResult.OK)
                        {
                            systemColor.Barrier_to_Up = CalcWaveLengthColor(outputWaveLengthBa, enLightPathType.Barrier_to_Up);
                        }
                        else if(calcResult == enCalcResult.NG)
                        {
                            outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                            outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                            systemColor.Barrier_to_Up = INVALID_COLOR;
                        }
                        else
                        {
                            // On Through, only the first pair of wl is carried on.
                            outputWaveLengthBa.Add(wl[0]);
                            outputWaveLengthBa.Add(wl[1]);
                            systemColor.Barrier_to_Up = systemColor.FL1Barrier_to_Up;
                        }
                        OutputWaveLengthLog(enLightPathType.Barrier_to_Up, outputWaveLengthBa);
                    }
                    else
                    {
                        systemColor.Barrier_to_Up = systemColor.FL1Barrier_to_Up;
                        // Without a wheel, the incoming bands are logged unchanged.
                        OutputWaveLengthLog(enLightPathType.Barrier_to_Up, wl);
                    }
                }
                else
                {
                    if (TurretFilter.Instance.FL2IsMounted)
                    {
                        int filterPos = TurretFilter.Instance.FL2Position;
                        int filterCode = TurretFilter.Instance.GetFL2Code(filterPos - 1);
                        List<int> outputWaveLengthDM;

                        // ダイクロミラー(FL2)の反射側カメラポートがある場合
                        if ((LightPath.Instance.MicFL2Setting & LightPath.enMicFLSetting.Camera) != 0)
                        {
                            // The FL2 reflection starts from the light that FL1 passed.
                            outputWaveLengthDM = new List<int>();
                            // 透過光→　ダイクロ（２）反射光への制限
                            enCalcResult calcResult = CalcFilterWaveLength(enFilterType.DichroReflect, filterCode, wl, ref outputWaveLengthDM);
                            if(calcResult == enCalcResult.OK)
                            {
                                systemColor.FL2Dichroic_to_Right = CalcWaveLengthColor(outputWaveLengthDM, enLightPathType.FL2Dichroic_to_Right);
                            }
                            else
                            {
                                outputWaveLengthDM.Add(WAVE_LENGTH_INVALID);
                                outputWaveLengthDM.Add(WAVE_LENGTH_INVALID);
                                systemColor.FL2Dichroic_to_Right = INVALID_COLOR;
                            }
                            OutputWaveLengthLog(enLightPathType.FL2Dichroic_to_Right, outputWaveLengthDM);

                            // 落射励起フィルター処理
                            List<int> outputWaveLengthEx = new List<int>();
                            // 発光側→ダイクロ（２）反射光への制限
                            calcResult = CalcFilterWaveLength(enFilterType.Exciter, filterCode, outputWaveLengthDM, ref outputWaveLengthEx);
                            if(calcResult == enCalcResult.OK)
                            {
                                // FLExciter_to_Right is shared with the FL1 block above. When both
                                // cubes have a camera side, this later assignment is the one that
                                // remains.
                                systemColor.FLExciter_to_Right = CalcWaveLengthColor(outputWaveLengthEx, enLightPathType.Exciter_to_Right);
                            }
                            else if(calcResult == enCalcResult.NG)
                            {
                                outputWaveLengthEx.Add(WAVE_LENGTH_INVALID);
                                outputWaveLengthEx.Add(WAVE_LENGTH_INVALID);
                                systemColor.FLExciter_to_Right = INVALID_COLOR;
                            }
                            else
                            {
                                // On Through, every pair of the dichroic output is carried on.
                                outputWaveLengthEx = new List<int>(outputWaveLengthDM);
                                systemColor.FLExciter_to_Right = systemColor.FL2Dichroic_to_Right;
                            }
                            OutputWaveLengthLog(enLightPathType.Exciter_to_Right, outputWaveLengthEx);
                        }


                        // ダイクロミラー(FL2)の透過側
                        List<int> outputWaveLengthDm = new List<int>();
                        // 透過側→　ダイクロ（２）透過光部の制限
                        enCalcResult calcResult2 = CalcFilterWaveLength(enFilterType.DichroTrans, filterCode, wl, ref outputWaveLengthDm);
                        if (calcResult2 == enCalcResult.OK)
                        {
                            systemColor.FL2Dichroic_to_Up = CalcWaveLengthColor(outputWaveLengthDm, enLightPathType.FL2Dichroic_to_Up);
                        }
                        else if(calcResult2 == enCalcResult.NG)
                        {
                            outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                            outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                            systemColor.FL2Dichroic_to_Up = INVALID_COLOR;
                        }
                        else
                        {
                            outputWaveLengthDm = new List<int>(wl);
                            // On Through, the colour of the light entering FL2 is reused. That is
                            // FL1's barrier colour, which is itself the sample colour when FL1 has
                            // no cube.
                            systemColor.FL2Dichroic_to_Up = systemColor.FL1Barrier_to_Up;
                        }
                        OutputWaveLengthLog(enLightPathType.FL2Dichroic_to_Up, outputWaveLengthDm);

                        // 透過光BAフィルターの制限
                        List<int> outputWaveLengthBa = new List<int>();
                        calcResult2 = CalcFilterWaveLength(enFilterType.FLBarrier, filterCode, outputWaveLengthDm, ref outputWaveLengthBa);
                        if (calcResult2 == enCalcResult.OK)
                        {
                            systemColor.FL2Barrier_to_Up = CalcWaveLengthColor(outputWaveLengthBa, enLightPathType.FL2Barrier_to_Up);
                        }
                        else if(calcResult2 == enCalcResult.NG)
                        {
                            outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                            outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                            systemColor.FL2Barrier_to_Up = INVALID_COLOR;
                        }
                        else
                        {
                            outputWaveLengthBa = new List<int>(outputWaveLengthDm);
                            systemColor.FL2Barrier_to_Up = systemColor.FL2Dichroic_to_Up;
                        }
                        OutputWaveLengthLog(enLightPathType.FL2Barrier_to_Up, outputWaveLengthBa);
                    }
                    else
                    {
                        // With no FL2 cube, the upward colours repeat FL1's result.
                        // FLExciter_to_Right is not reset here.
                        systemColor.FL2Dichroic_to_Up = systemColor.FL1Barrier_to_Up;
                        systemColor.FL2Barrier_to_Up = systemColor.FL2Dichroic_to_Up;
                        systemColor.FL2Dichroic_to_Right = INVALID_COLOR;
                    }
                }
            }
            else if (LightPath.Instance.MicFL1Setting != LightPath.enMicFLSetting.None)
            {
                // This branch is reached only when FL2 is not set up at all. No right-hand side is
                // computed here, so those colours keep their earlier values.
                if (TurretFilter.Instance.FL1IsMounted)
                {
                    int filterPos = TurretFilter.Instance.FL1Position;
                    int filterCode = TurretFilter.Instance.GetFL1Code(filterPos - 1);

                    // ダイクロミラー(FL1)の透過側
                    List<int> outputWaveLengthDm = new List<int>();
                    // The dichroic transmission starts from the sample light.
                    enCalcResult calcResult2 = CalcFilterWaveLength(enFilterType.DichroTrans, filterCode, wl, ref outputWaveLengthDm);
                    if (calcResult2 == enCalcResult.OK)
                    {
                        systemColor.FL1Dichroic_to_Up = CalcWaveLengthColor(outputWaveLengthDm, enLightPathType.FL1Dichroic_to_Up);
                    }
                    else if(calcResult2 == enCalcResult.NG)
                    {  
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL1Dichroic_to_Up = INVALID_COLOR;
                    }
                    else
                    {
                        // On Through, only the first pair of wl is carried on.
                        outputWaveLengthDm.Add(wl[0]);
                        outputWaveLengthDm.Add(wl[1]);
                        systemColor.FL1Dichroic_to_Up = systemColor.Sample_to_Up;
                    }
                    OutputWaveLengthLog(enLightPathType.FL1Dichroic_to_Up, outputWaveLengthDm);

                    // 透過光BAフィルターの制限
                    List<int> outputWaveLengthBa = new List<int>();
                    // Here the barrier filters the light before the dichroic, not the dichroic's
                    // output. Both stages start from wl.
                    calcResult2 = CalcFilterWaveLength(enFilterType.FLBarrier, filterCode, wl, ref outputWaveLengthBa);
                    if (calcResult2 == enCalcResult.OK)
                    {
                        systemColor.FL1Barrier_to_Up = CalcWaveLengthColor(outputWaveLengthBa, enLightPathType.FL1Barrier_to_Up);
                    }
                    else if (calcResult2 == enCalcResult.NG)
                    {
                        outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL1Barrier_to_Up = INVALID_COLOR;
                    }
                    else
                    {
                        // On Through, the barrier result is the dichroic's output list, and its
                        // colour is the dichroic's colour.
                        outputWaveLengthBa = new List<int>(outputWaveLengthDm);
                        systemColor.FL1Barrier_to_Up = systemColor.FL1Dichroic_to_Up;
                    }

                    OutputWaveLengthLog(enLightPathType.FL1Barrier_to_Up, outputWaveLengthBa);
                }
                else
                {
                    // With no cube, both upward colours repeat the sample colour.
                    systemColor.FL1Dichroic_to_Up = systemColor.Sample_to_Up;
                    systemColor.FL1Barrier_to_Up = systemColor.FL1Dichroic_to_Up;
                }
            }
        }

        /// <summary>
        /// Colours the illumination from the lamp down to the sample and returns the final bands in
        /// outputWaveLength. The excitation light goes first through the transmitted-light exciter
        /// wheel, then through an FL2 or FL1 cube when either is set up with a lamp. FL2 has
        /// priority, and when FL2 is the lamp side, the light also crosses FL1 on its way down.
        /// With no epi lamp, the exciter output itself is returned.
        /// </summary>
        private void CalcSystemColorLightSourceToSample(ref List<int> outputWaveLength)
        {
            // The lamp starts as one pair covering the whole valid range, and that exact pair maps
            // to white for LightSource_to_Left.
            List<int> wl = new List<int> { WAVE_LENGTH_MIN, WAVE_LENGTH_MAX };
            
            // 照明光
            systemColor.LightSource_to_Left = CalcWaveLengthColor(wl, enLightPathType.LightSource_to_Left);
            OutputWaveLengthLog(enLightPathType.LightSource_to_Left, wl);
            // 透過用エポフィルター
            if (ExciterFilterWheel.Instance.IsMounted)
            {
                int filterPos = ExciterFilterWheel.Instance.Position;
                // The exciter is chosen by the name at the wheel's current position.
                string name = ExciterFilterWheel.Instance.GetNameFromPos(filterPos);
                int[] tmp;
                tmp = new int[2];
                // A new array made from wl is passed, so wl changes only through the assignments
                // below, and tmp is filled only on OK.
                enCalcResult calcResult = CalcExciterWaveLength(name, wl.ToArray(), ref tmp);
                if(calcResult == enCalcResult.OK)
                {
                    wl[0] = tmp[0];
                    wl[1] = tmp[1];
                    systemColor.Exciter_to_Left = CalcWaveLengthColor(wl, enLightPathType.Exciter_to_Left);
                }
                else if(calcResult == enCalcResult.NG)
                {
                    wl[0] = WAVE_LENGTH_INVALID; 
                    wl[1] = WAVE_LENGTH_INVALID;
                    systemColor.Exciter_to_Left = INVALID_COLOR;
                }
                else
                {
                    // On Through, wl keeps the full range.
                    systemColor.Exciter_to_Left = systemColor.LightSource_to_Left;
                }
                OutputWaveLengthLog(enLightPathType.Exciter_to_Left, wl);
            }
            else
            {
                // Without an exciter wheel, wl keeps the full range.
                systemColor.Exciter_to_Left = systemColor.LightSource_to_Left;
            }

            // 落射系光路色を求める
            if ((LightPath.Instance.MicFL2Setting & LightPath.enMicFLSetting.Lamp) != 0 || ((LightPath.Instance.MicFL2Setting & LightPath.enMicFLSetting.Intensilight) != 0))
            {
                // This branch is entered when FL2's setting has the Lamp or Intensilight bit. It
                // is tested before FL1, so FL1's lamp bits are ignored in that case.
                if (TurretFilter.Instance.FL2IsMounted)
                {
                    int filterPos = TurretFilter.Instance.FL2Position;
                    int filterCode = TurretFilter.Instance.GetFL2Code(filterPos - 1);

                    // 透過光→FL2（励起）への制限
                    List<int> outputWaveLengthEx = new List<int>();
                    // wl holds exactly one pair here, the output of the exciter wheel.
                    enCalcResult calcResult = CalcFilterWaveLength(enFilterType.Exciter, filterCode, wl, ref outputWaveLengthEx);
                    if(calcResult == enCalcResult.OK)
                    {
                        systemColor.FL2Exciter_to_Left = CalcWaveLengthColor(outputWaveLengthEx, enLightPathType.FL2Exciter_to_Left);
                    }
                    else if (calcResult == enCalcResult.NG)
                    {
                        outputWaveLengthEx.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthEx.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL2Exciter_to_Left = INVALID_COLOR; 
                    }
                    else
                    {
                        // Since wl has one pair, copying its two elements carries all of it.
                        outputWaveLengthEx.Add(wl[0]);
                        outputWaveLengthEx.Add(wl[1]);
                        systemColor.FL2Exciter_to_Left = systemColor.Exciter_to_Left;
                    }
                    OutputWaveLengthLog(enLightPathType.FL2Exciter_to_Left, outputWaveLengthEx);
                
                    // 落射蛍光ダイクロ（２）内部出射への制限
                    List<int> outputWaveLengthDm = new List<int>();
                    // Only the light the dichroic reflects reaches the sample. If nothing is
                    // reflected, the pair becomes -1/-1 and everything downstream is invalid.
                    calcResult = CalcFilterWaveLength(enFilterType.DichroReflect, filterCode, outputWaveLengthEx, ref outputWaveLengthDm);
                    if(calcResult == enCalcResult.OK)
                    {
                        systemColor.FL2Dichroic_to_Down = CalcWaveLengthColor(outputWaveLengthDm, enLightPathType.FL2Dichroic_to_Down);
                    }
                    else
                    {
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL2Dichroic_to_Down = INVALID_COLOR;
                    }
                    // wl becomes the reflected bands, which may be several pairs for a multi-band
                    // cube.
                    wl = new List<int>(outputWaveLengthDm);
                    OutputWaveLengthLog(enLightPathType.FL2Dichroic_to_Down, outputWaveLengthDm);
                }
                else
                {
                    systemColor.FL2Exciter_to_Left = systemColor.Exciter_to_Left;
                    OutputWaveLengthLog(enLightPathType.FL2Exciter_to_Left, wl);

                    // Without an FL2 cube, the FL2 lamp's light has no mirror to reflect it down,
                    // so nothing reaches the sample.
                    wl[0] = WAVE_LENGTH_INVALID;
                    wl[1] = WAVE_LENGTH_INVALID;
                    systemColor.FL2Dichroic_to_Down = INVALID_COLOR;
                    OutputWaveLengthLog(enLightPathType.FL2Dichroic_to_Down, wl);
                }

                // The light reflected by FL2 passes down through FL1's barrier and then through
                // FL1's dichroic in transmission, in that order.
                if (TurretFilter.Instance.FL1IsMounted)
                {
                    int filterPos = TurretFilter.Instance.FL1Position;
                    int filterCode = TurretFilter.Instance.GetFL1Code(filterPos - 1);

                    // 落射蛍光用吸収フィルターの出射への制限
                    List<int> outputWaveLengthBa = new List<int>();
                    // If FL2 reflected nothing, wl is -1/-1 and this stage gives NG at once, so
                    // the downward FL1 colours show invalid too.
                    enCalcResult calcResult = CalcFilterWaveLength(enFilterType.FLBarrier, filterCode, wl, ref outputWaveLengthBa);
                    if(calcResult == enCalcResult.OK)
                    {
                        systemColor.FL1Barrier_to_Down = CalcWaveLengthColor(outputWaveLengthBa, enLightPathType.FL1Barrier_to_Down);
                    }
                    else if(calcResult == enCalcResult.NG)
                    {
                        outputWaveLengthBa.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthBa.Add(WAVE_LENGTH_INVALID); 
                        systemColor.FL1Barrier_to_Down = INVALID_COLOR;
                    }
                    else
                    {
                        // On Through, only the first pair of wl is carried on.
                        outputWaveLengthBa.Add(wl[0]);
                        outputWaveLengthBa.Add(wl[1]);
                        systemColor.FL1Barrier_to_Down = systemColor.FL2Dichroic_to_Down;
                    }
                    OutputWaveLengthLog(enLightPathType.FL1Barrier_to_Down, outputWaveLengthBa);

                    // 落射蛍光ダイクロ（１）内部出射への制限
                    List<int> outputWaveLengthDm = new List<int>();
                    // Transmission through FL1's dichroic takes the barrier's output as its input.
                    calcResult = CalcFilterWaveLength(enFilterType.DichroTrans, filterCode, outputWaveLengthBa, ref outputWaveLengthDm);
                    if(calcResult == enCalcResult.OK)
                    {
                        systemColor.FL1Dichroic_to_Down = CalcWaveLengthColor(outputWaveLengthDm, enLightPathType.FL1Dichroic_to_Down);
                    }
                    else if(calcResult == enCalcResult.NG)
                    {
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID); 
                        systemColor.FL1Dichroic_to_Down = INVALID_COLOR;
                    }
                    else
                    {
                        outputWaveLengthDm.Add(wl[0]);
                        outputWaveLengthDm.Add(wl[1]);
                        systemColor.FL1Dichroic_to_Down = systemColor.FL1Barrier_to_Down;
                    }
                    wl = new List<int>(outputWaveLengthDm);
                    OutputWaveLengthLog(enLightPathType.FL1Dichroic_to_Down, outputWaveLengthDm);
                }
                else
                {
                    // With no FL1 cube, the downward FL1 colours repeat FL2's, and wl stays as FL2
                    // reflected it.
                    systemColor.FL1Barrier_to_Down = systemColor.FL2Dichroic_to_Down;
                    systemColor.FL1Dichroic_to_Down = systemColor.FL1Barrier_to_Down;
                }
            }
            else if ((LightPath.Instance.MicFL1Setting & LightPath.enMicFLSetting.Lamp) != 0 || ((LightPath.Instance.MicFL1Setting & LightPath.enMicFLSetting.Intensilight) != 0))
            {
                // FL1 is the lamp side only when FL2 has neither lamp bit.
                if (TurretFilter.Instance.FL1IsMounted)
                {
                    int filterPos = TurretFilter.Instance.FL1Position;
                    int filterCode = TurretFilter.Instance.GetFL1Code(filterPos - 1);

                    // 励起フィルターの出射への制限
                    List<int> outputWaveLengthEx = new List<int>();
                    // FL1's exciter narrows the output of the exciter wheel.
                    enCalcResult calcResult = CalcFilterWaveLength(enFilterType.Exciter, filterCode, wl, ref outputWaveLengthEx);
                    if(calcResult == enCalcResult.OK)
                    {
                        systemColor.FL1Exciter_to_Left = CalcWaveLengthColor(outputWaveLengthEx, enLightPathType.FL1Exciter_to_Left);
                    }
                    else if(calcResult == enCalcResult.NG)
                    {
                        outputWaveLengthEx.Add(WAVE_LENGTH_INVALID);
                        outputWaveLengthEx.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL1Exciter_to_Left = INVALID_COLOR;
                    }
                    else
                    {
                        outputWaveLengthEx.Add(wl[0]);
                        outputWaveLengthEx.Add(wl[1]);
                        systemColor.FL1Exciter_to_Left = systemColor.Exciter_to_Left;
                    }
                    OutputWaveLengthLog(enLightPathType.FL1Exciter_to_Left, outputWaveLengthEx);

                    // ダイクロミラー（１）内部出射への制限
                    List<int> outputWaveLengthDm = new List<int>();
                    // The light that FL1's dichroic reflects becomes the illumination passed on
                    // toward the sample.
                    calcResult = CalcFilterWaveLength(enFilterType.DichroReflect, filterCode, outputWaveLengthEx, ref outputWaveLengthDm);
                    if (calcResult == enCalcResult.OK)
                    {
                        systemColor.FL1Dichroic_to_Down = CalcWaveLengthColor(outputWaveLengthDm, enLightPathType.FL1Dichroic_to_Down);
                    }
                    else
                    {
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID); 
                        outputWaveLengthDm.Add(WAVE_LENGTH_INVALID);
                        systemColor.FL1Dichroic_to_Down = INVALID_COLOR;
                    }
                    OutputWaveLengthLog(enLightPathType.FL1Dichroic_to_Down, outputWaveLengthDm);
                    wl = new List<int>(outputWaveLengthDm);
                }
                else
                {
                    systemColor.FL1Exciter_to_Left = systemColor.Exciter_to_Left;

                    // Without an FL1 cube, the lamp light has no mirror to send it down, so
                    // nothing reaches the sample.
                    wl[0] = WAVE_LENGTH_INVALID;
                    wl[1] = WAVE_LENGTH_INVALID;
                    systemColor.FL1Dichroic_to_Down = INVALID_COLOR;
                    OutputWaveLengthLog(enLightPathType.FL1Dichroic_to_Down, wl);
                }
            }

            // A copy is returned, so the caller does not share wl.
            outputWaveLength = wl.ToList();

            return;

        }

        // 設定色ログの出力
        private void OutputWaveLengthLog(enLightPathType type, List<int> WaveLength)
        {
            // The colour is read back through GetSystemColor, so callers must assign the field
            // before logging it, as every call in this class does.
            string logMessage = string.Empty;
            // Every enLightPathType value from 0 to 16 has a label below, so this placeholder
            // appears only for Max_PathType or a value outside the enum.
            string side = "_____";

            // 波長とRGBを出力する
            Color color = GetSystemColor(type);

            if (type == enLightPathType.Barrier_to_Up)
            {
                side = "Barrier";
            }
            else if (type == enLightPathType.DIALamp_to_Sample)
            {
                side = "DIALamp";
            }
            else if (type == enLightPathType.Exciter_to_Left)
            {
                side = "Exciter";
            }
            else if (type == enLightPathType.FL1Barrier_to_Down)
            {
                side = "FL1BA_D";
            }
            else if(type == enLightPathType.FL1Barrier_to_Up)
            {
                side = "FL1BA_U";
            }
            else if(type == enLightPathType.FL1Dichroic_to_Down)
            {
                side = "FL1DM_D";
            }
            else if(type == enLightPathType.FL1Dichroic_to_Up)
            {
                side = "FL1DM_U";
            }
            else if(type == enLightPathType.FL1Exciter_to_Left)
            {
                side = "FL1EX_L";
            }
            else if(type == enLightPathType.FL2Barrier_to_Up)
            {
                side = "FL2BA_U";
            }
            else if(type == enLightPathType.FL2Dichroic_to_Down)
            {
                side = "FL2DM_D";
            }
            else if(type == enLightPathType.FL2Dichroic_to_Up)
            {
                side = "FL2DM_U";
            }
            else if(type == enLightPathType.FL2Exciter_to_Left)
            {
                side = "FL2EX_L";
            }
            else if(type == enLightPathType.Exciter_to_Right)
            {
                side = "EX_R";
            }
            else if(type == enLightPathType.FL1Dichroic_to_Right)
            {
                side = "FL1DM_R";
            }
            else if(type == enLightPathType.FL2Dichroic_to_Right)
            {
                side = "FL2DM_R";
            }
            else if (type == enLightPathType.LightSource_to_Left)
            {
                side = "EPILamp";
            }
            else if(type == enLightPathType.Sample_to_Up)
            {
                side = "SAMPLE_";
            }

            // A list with no pairs leaves this null, and it is formatted as nothing.
            string wlMesaage = null;
            for (int wlNo = 0; wlNo < WaveLength.Count / 2; wlNo++)
            {
                // Each pair adds text such as " wavelength [450-490],", and a trailing odd element
                // is ignored.
                wlMesaage += string.Format(" wavelength [{0}-{1}],",WaveLength[wlNo*2], WaveLength[wlNo * 2 + 1]);
            }
            // Example: "LightColor : Exciter wavelength [450-490], [R=.., G=.., B=..]", filled
            // with the colour's channel values.
            logMessage = string.Format("LightColor : {0}{1} [R={2}, G={3}, B={4}]", side, wlMesaage, color.R, color.G, color.B);
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, logMessage);
        }

        // カスタムデータ（光路色リスト）書き込み　2017/05/12
        public void SaveCustomColor()
        {
            FileStream fs = null;
            try
            {
                // The path is built the same way as in LoadCustomColor. The working copy is
                // written back first so that unsaved edits are included; with no pattern selected,
                // that step only logs.
                string configFile = string.Format(@"{0}\{1}\{2}\{3}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName, DEFAULT_PATH);

                // 更新中の色をリストへ更新する
                UpdateCustomColor();
                XmlSerializer xs = new XmlSerializer(typeof(List<PathColorData>));
                // FileMode.Create replaces any existing file. A missing folder makes the
                // constructor throw, which the catch logs, and nothing is written.
                fs = new FileStream(configFile, FileMode.Create);
                // The whole list is written in order, and LoadCustomColor relies on that order
                // when the counts differ.
                xs.Serialize(fs, customColorList);
                // Closing here and again in finally is harmless, because FileStream.Close may be
                // called twice.
                fs.Close();
                return;
            }
            catch (Exception e)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, e.Message);
                return;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
    }
}
