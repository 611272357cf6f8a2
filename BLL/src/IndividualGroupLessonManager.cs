/*
 * Renders a recorded group training lesson into a WinForms RichTextBox. It also passes single and
 * batch insert, update, confirm, delete and query calls straight to a data-access service.
 * setRichText builds the same layout as the lesson-plan view in GroupLessonDbManager, but its
 * header carries the lesson date and teacher name. Its checkbox sections are driven bit by bit
 * from Domain using the public strDomains labels. Batch methods return one bool for the whole
 * list, while single-record methods return the service's integer.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace BLL
{
    public partial class IndividualGroupLessonManager
    {
        /// <summary>
        /// Shared by every data method in this manager and created together with it.
        /// </summary>
        DAL.IndividualGroupLessonService individualgrouplessonService = new DAL.IndividualGroupLessonService();

        /// <summary>
        /// Public, so other code can read or reassign it; setRichText indexes it by bit position.
        /// The second loop reads up to index 16, so an array shorter than 17 entries throws there.
        /// The third loop stops at the array length, so extra or missing trailing entries change
        /// only how much of that section appears.
        /// </summary>
        public string[] strDomains = { "感知觉", "大运动", "独立游戏", "理解与表达", "社会交往与沟通", "兴趣与行为", "情绪管理",//8
                "精细", "精细", "独立游戏", "社会行为和社会游戏", "语言与沟通", "认知", "音乐律动", "生活自理","集体技能","绘本",
                "社会行为和社会游戏", "集体技能","语数能力", "认知", "音乐律动", "学习能力", "社会融合", "逻辑思维", "文明礼仪"};

        /// <summary>
        /// Appends without clearing, so calling it twice on the same box stacks two copies.
        /// Formatting is set before each AppendText because the new text takes the current
        /// selection font, alignment and indent.
        /// </summary>
        public void setRichText(RichTextBox richTextBox, IndividualGroupLesson model)
        {
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            richTextBox.AppendText("集体课教案\n");

            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 60;
            // The header uses UserDate rather than a creation date and formats it as year, month
            // and day with Chinese unit characters. The teacher name follows on the same line.
            string strdt = model.UserDate.ToString("yyyy年MM月dd日");
            string s = "课题名称：" + model.GroupLessonDbName + "（" + model.GroupLessonDbTypeName + "）" +
                "  上课时间：" + strdt + "    教师：" + model.TeacherName + "\n";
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
            // Bits 0 to 7 form the first section, four labels per line. For example, Domain 9
            // (binary 1001) ticks the labels at indices 0 and 3 and leaves indices 1 and 2 as
            // empty boxes.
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
            // This heading is worded as the second-stage group section; the bit range and layout
            // below match the second loop of the lesson-plan view.
            richTextBox.AppendText("\n二阶集体：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            strContent = "";
            // Reads bits 8 to 16 and breaks after index 11. Domain 256 (1 << 8) ticks only this
            // section's first label and no label in the other two sections.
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
            // The bound is the array length, so with 26 labels this reads bits 17 to 25. Domain
            // 131072 (1 << 17) ticks only the first label here, and any higher bit is ignored.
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
            // Headings reset the indent to 0 and the body lines set it back to 60, so each block
            // of text sits to the right of its heading.
            richTextBox.SelectionIndent = 0;
            richTextBox.AppendText("\n训练目标\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);

            richTextBox.SelectionIndent = 60;
            richTextBox.SelectionHangingIndent = -20;
            // TrainingObjectives is appended as is, so any line breaks inside it show as separate
            // lines under the heading.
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

        ////增加
        public int InsertIndividualGroupLesson(IndividualGroupLesson model)
        {
            return individualgrouplessonService.InsertIndividualGroupLesson(model);
        }
        //批量增加
        public bool InsertIndividualGroupLesson(List<IndividualGroupLesson> list)
        {
            // Batch overload: the whole list goes to the service in one call, and the result is a
            // single success flag rather than a row count.
            return individualgrouplessonService.InsertIndividualGroupLesson(list);
        }
        ////编辑
        public int UpdateIndividualGroupLessonById(IndividualGroupLesson model)
        {
            return individualgrouplessonService.UpdateIndividualGroupLessonById(model);
        }
        //批量确认
        public bool UpdateIndividualState(List<IndividualGroupLesson> list)
        {
            // Confirms a list of records in one call; the bool covers the whole batch, not each
            // record.
            return individualgrouplessonService.UpdateIndividualState(list);
        }
        ////删除
        public int DeleteIndividualGroupLesson(int primaryKey)
        {
            return individualgrouplessonService.DeleteIndividualGroupLesson(primaryKey);
        }

        /// <summary>
        /// 集体训练记录模糊查询
        /// </summary>
        /// <param name="GroupLessonDbName"></param>
        /// <param name="TrainingObjectives"></param>
        /// <param name="TeacherId"></param>
        /// <param name="IndividualState"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public List<IndividualGroupLesson> GetAllIndividualGroupLesson(string GroupLessonDbName, string TrainingObjectives, int TeacherId, int IndividualState, DateTime BeginDate, DateTime EndDate)
        {
            // Name and objectives text, teacher, state and date range are forwarded unchanged;
            // this layer applies no defaults.
            return individualgrouplessonService.GetAllIndividualGroupLesson(GroupLessonDbName, TrainingObjectives, TeacherId, IndividualState, BeginDate, EndDate);
        }

        /// <summary>
        /// 获取当前班级的训练记录
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="IndividualState"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public List<IndividualGroupLesson> GetClassIndividualGroupLesson(int ClassId, int IndividualState,DateTime BeginDate, DateTime EndDate)
        {
            // Filters by class, state and date range and returns the service's list as built.
            return individualgrouplessonService.GetClassIndividualGroupLesson(ClassId, IndividualState, BeginDate, EndDate);
        }
    }
}
