/*
 * Plain data holder that pairs a package id with the storage path of a picture, both held as
 * strings, with no behaviour or validation of its own.
 */
using Aliyun.OSS;
using Mellatec.Basic;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Trace.ServerSide;
using PelbeRex.Wms.Core;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Data.OleDb;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;

/// <summary>
/// 认领仓库的数据
/// </summary>
namespace PelbeRex.Wms.Abroad.Web.ModelData
{
    public class ClaimUnownedPackagePics
    {
        public string PackageId { get; set; }

        public string PicOssPath { get; set; }
    }
}
