/*
 * Supplies four static lookup tables that map integer codes to Chinese display labels for stores
 * and quota levels. Each property getter creates its dictionary when the backing field is null and
 * fills it only when it is empty, then returns that same shared instance to every caller. Because
 * of this, a change one caller makes to a returned dictionary is seen by every later reader.
 */
using System;
using System.Collections.Generic;

namespace Client.Tool
{
    public class OptionsClass
    {
        /// <summary>
        /// Each field starts null and is only ever created and filled by its matching getter below.
        /// </summary>
        private static Dictionary<int, String> StoresStatus = null;
        private static Dictionary<int, string> StoresType = null;
        private static Dictionary<int, string> StoresService = null;
        private static Dictionary<int, string> QuotaLevel = null;

        /// <summary>
        /// 获取门店状态列表
        /// </summary>
        public static Dictionary<int, string> GetStoresStatus
        {
            get
            {
                if (StoresStatus == null)
                {
                    StoresStatus = new Dictionary<int, string>();
                }
                // The table is refilled only when empty, so a caller that clears it gets all four
                // entries back on the next read, while partial edits persist.
                if (StoresStatus.Count == 0)
                {
                    StoresStatus.Add(0,"--所有状态--");
                    StoresStatus.Add(1,"正常营业");
                    // Keys need not be positive or contiguous: paused and under-review use -98 and
                    // -99, and 0 is the all-statuses choice.
                    StoresStatus.Add(-98,"暂停营业");
                    StoresStatus.Add(-99,"挂单核查");
                }
                return StoresStatus;
            }
        }

        public static Dictionary<int, string> GetStoresType
        {
            get
            {
                if (StoresType == null)
                {
                    StoresType = new Dictionary<int, string>();
                }
                if (StoresType.Count == 0)
                {
                    // Keys are sparse, 0 to 4 plus 99 and -98, so reading an absent code through
                    // the indexer throws KeyNotFoundException.
                    StoresType.Add(0, "--所有类型--");
                    StoresType.Add(1, "事业部直营");
                    StoresType.Add(2, "公司直营");
                    StoresType.Add(3, "商超入驻");
                    StoresType.Add(4, "加盟");
                    StoresType.Add(99, "电子商务");
                    StoresType.Add(-98, "供货入驻");
                }
                return StoresType;
            }
        }

        public static Dictionary<int, string> GetStoresService
        {
            get
            {
                if (StoresService == null)
                {
                    StoresService = new Dictionary<int, string>();
                }
                if (StoresService.Count == 0)
                {
                    // The all-types entry here uses -1 rather than 0, since 0 is taken by the
                    // unknown entry added last.
                    StoresService.Add(-1, "--所有类型--");
                    StoresService.Add(1, "15分钟送达");
                    StoresService.Add(2, "限时达");
                    StoresService.Add(3, "预约当日达");
                    StoresService.Add(4, "预约预约送达");
                    StoresService.Add(0, "未知");
                }
                return StoresService;
            }
        }

        public static Dictionary<int, string> GetQuotaLevel
        {
            get {
                if (QuotaLevel == null)
                {
                    QuotaLevel = new Dictionary<int, string>();
                }
                if (QuotaLevel.Count == 0)
                {
                    // Unlike the other three tables, this one has no catch-all entry; key 0 is the
                    // internal-user level.
                    QuotaLevel.Add(0, "内部用户");
                    QuotaLevel.Add(1, "A级，同城15分钟送达，≥0.5公里3元，＜0.5公里2元");
                    QuotaLevel.Add(2, "B级，同城限时达约1小时，5公里5元，每加1公里+1元");
                    QuotaLevel.Add(3, "预约当日送达");
                    QuotaLevel.Add(4, "预约到店自提");
                    QuotaLevel.Add(5, "预约到门店购物");
                }
                return QuotaLevel;
            }
        }



    }
}
