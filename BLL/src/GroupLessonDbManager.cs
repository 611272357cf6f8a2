/*
 * Renders a group lesson plan record into a WinForms RichTextBox as a formatted document. It also
 * passes insert, update, delete, publish-state and query calls straight to a data-access service.
 * setRichText appends a title and a header line with the name, type and creation date. It then
 * adds three checkbox sections driven by bits of the record's Domain value, followed by the
 * objectives, materials and process text. The strDomains array supplies the label for each bit
 * index.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace BLL
{
    public partial class GroupLessonDbManager
    {
        /// <summary>
        /// One data-access service per manager instance; every save and query method below uses it
        /// and returns its result unchanged.
        /// </summary>
        DAL.GroupLessonDbService grouplessondbService = new DAL.GroupLessonDbService();

        /// <summary>
        /// Labels are indexed by bit position in the lesson's Domain value: entry i is shown ticked
        /// when bit i is set. setRichText reads indices 0 to 7, 8 to 16, and 17 to the end (index
        /// 25) as its three sections. Inserting or removing an entry therefore moves every later
        /// label onto a different bit.
        /// </summary>
        string[] strDomains = { "感知觉", "大运动", "独立游戏", "理解与表达", "社会交往与沟通", "兴趣与行为", "情绪管理",//8
                "精细", "精细", "独立游戏", "社会行为和社会游戏", "语言与沟通", "认知", "音乐律动", "生活自理","集体技能","绘本",
                "社会行为和社会游戏", "集体技能","语数能力", "认知", "音乐律动", "学习能力", "社会融合", "逻辑思维", "文明礼仪"};

        /// <summary>
        /// Appends to whatever text the box already holds and does not clear it first. Each block
        /// sets SelectionFont, alignment and indents before its AppendText because the appended
        /// text takes the current selection formatting. Moving an AppendText ahead of its settings
        /// would give it the previous block's style.
        /// </summary>
        public void setRichText(RichTextBox richTextBox, GroupLessonDb model)
        {
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            richTextBox.AppendText("集体课教案\n");

            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 60;
            // CreateDate is written as four-digit year, two-digit month and two-digit day, each
            // followed by its Chinese unit character.
            string strdt = model.CreateDate.ToString("yyyy年MM月dd日");
            // The type name is wrapped in full-width parentheses with the word for field appended,
            // followed by the formatted date.
            string s = "课题名称：" + model.GroupLessonDbName + "（" + model.GroupLessonDbTypeName + "领域）" + "    添加时间：" + strdt + "\n";
            richTextBox.AppendText(s);
            richTextBox.SelectionIndent = -60;

            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.AppendText("\n服务内容\n");

            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Bold);
            richTextBox.SelectionIndent = 20;
            richTextBox.SelectionHangingIndent = 60;
            richTextBox.AppendText("一阶亲子：\n");

            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            string strContent = "";
            // The first section covers bits 0 to 7, with a break after index 3 that puts four
            // labels on each line. For example, Domain 5 (binary 101) has bits 0 and 2 set, so the
            // first line reads √感知觉 □大运动 √独立游戏 □理解与表达.
            for (int i = 0; i < 8; i++)
            {
                bool hasValue = ((model.Domain & (1 << i)) != 0);
                strContent += (hasValue ? "√" : "□") + strDomains[i] + "  ";
                if (i == 3) strContent += "\n";
            }
            richTextBox.AppendText(strContent + "\n");

            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Bold);
            richTextBox.SelectionIndent = 20;
            richTextBox.SelectionHangingIndent = 40;
            richTextBox.AppendText("\n二阶组训：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            strContent = "";
            // The second section covers bits 8 to 16, nine labels, breaking after index 11 so four
            // sit on the first line and five on the second. Domain 256 (1 << 8) ticks only the
            // first label here.
            for (int i = 8; i < 17; i++)
            {
                bool hasValue = ((model.Domain & (1 << i)) != 0);
                strContent += (hasValue ? "√" : "□") + strDomains[i] + "  ";
                if (i == 11) strContent += "\n";
            }
            richTextBox.AppendText(strContent + "\n");

            //三阶集体
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Bold);
            richTextBox.AppendText("\n三阶集体：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            strContent = "";
            // The third section runs from bit 17 to the last label (index 25) and breaks after
            // index 20. Bits set above 25 have no label and are never shown.
            for (int i = 17; i < strDomains.Count(); i++)
            {
                bool hasValue = ((model.Domain & (1 << i)) != 0);
                strContent += (hasValue ? "√" : "□") + strDomains[i] + "  ";
                if (i == 20) strContent += "\n";
            }
            richTextBox.AppendText(strContent + "\n");

            //训练目标
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // The indent is reset to 0 so each heading starts at the left margin before its body
            // text is indented again.
            richTextBox.SelectionIndent = 0;
            richTextBox.AppendText("\n训练目标\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);

            // The body text sits 60 units in from its heading; the same pattern repeats for
            // materials and process.
            richTextBox.SelectionIndent = 60;
            richTextBox.SelectionHangingIndent = -20;
            richTextBox.AppendText(model.TrainingObjectives + "\n");

            //训练准备
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 0;
            richTextBox.AppendText("\n训练准备\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);

            richTextBox.SelectionIndent = 60;
            richTextBox.SelectionHangingIndent = -20;
            richTextBox.AppendText(model.TrainingMaterials + "\n");

            //训练过程
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 0;
            richTextBox.AppendText("\n训练过程\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);

            richTextBox.SelectionIndent = 60;
            richTextBox.SelectionHangingIndent = -20;
            richTextBox.AppendText(model.TrainingProcess + "\n");

        }


        /// <summary>
        /// 增加
        /// </summary>
        public int InsertGroupLessonDb(GroupLessonDb model)
        {
            return grouplessondbService.InsertGroupLessonDb(model);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateGroupLessonDbById(GroupLessonDb model)
        {
            return grouplessondbService.UpdateGroupLessonDbById(model);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteGroupLessonDb(int primaryKey)
        {
            return grouplessondbService.DeleteGroupLessonDb(primaryKey);
        }
        /// <summary>
        /// 发布/撤销
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SetState(GroupLessonDb model)
        {
            // Hands the whole model to the service and returns its integer result; this layer does
            // not check the current state.
            return grouplessondbService.SetState(model);
        }



        /// <summary>
        /// 条件查询
        /// </summary>
        public List<GroupLessonDb> GetAllGroupLessonDb(string GroupLessonDbName, string TrainingObjectives, int TeacherId, int GroupLessonState, DateTime BeginDate, DateTime EndDate)
        {
            // Overload chosen when a teacher, state and date range are given along with the name
            // and objectives text.
            return grouplessondbService.GetAllGroupLessonDb(GroupLessonDbName, TrainingObjectives, TeacherId, GroupLessonState, BeginDate, EndDate);
        }
        /// <summary>
        /// 选集体课查询
        /// </summary>
        /// <param name="GroupLessonDbName"></param>
        /// <param name="TrainingObjectives"></param>
        /// <param name="GroupLessonDbType"></param>
        /// <param name="CreateDateMonth"></param>
        /// <returns></returns>
        public List<GroupLessonDb> GetAllGroupLessonDb(string GroupLessonDbName, string TrainingObjectives,  int GroupLessonDbType,int CreateDateMonth)
        {
            // Overload chosen when a lesson type and creation month are given instead; both
            // overloads forward their arguments unchanged.
            return grouplessondbService.GetAllGroupLessonDb(GroupLessonDbName, TrainingObjectives, GroupLessonDbType, CreateDateMonth);
        }
    }
}
