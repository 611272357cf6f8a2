/*
 * Holds one teacher certificate record with its type, date range, content, creation date, creator,
 * lock text and teacher name. Each property reads and writes its own private field with no checks.
 */
using System;
namespace Models
{

	/// <summary>
	/// 教师证书表
	/// </summary>
    [Serializable]
    public class TeacherResume
    {
#region 定义字段
int _resumeid;
int? _teacherid;
string _resumetype;
DateTime _begindate;
/// <summary>
/// EndDate is nullable while BeginDate is not, so a record with no end keeps EndDate null.
/// </summary>
DateTime? _enddate;
string _resumecontent;
DateTime? _creationdate;
string _creator;
string _resumelock;
string _teacherName;
/// <summary>
/// Starts at 0, so a new record holds the do-not-show value until CheckOption is set to 1.
/// </summary>
int _checkOption=0;
#endregion

#region 定义属性
public int ResumeID
{
set{ _resumeid=value;}
get{return _resumeid;}
}
public int? TeacherID
{
set{ _teacherid=value;}
get{return _teacherid;}
}
public string ResumeType
{
set{ _resumetype=value;}
get{return _resumetype;}
}
public DateTime BeginDate
{
set{ _begindate=value;}
get{return _begindate;}
}
public DateTime? EndDate
{
set{ _enddate=value;}
get{return _enddate;}
}
public string ResumeContent
{
set{ _resumecontent=value;}
get{return _resumecontent;}
}
public DateTime? CreationDate
{
set{ _creationdate=value;}
get{return _creationdate;}
}
public string Creator
{
set{ _creator=value;}
get{return _creator;}
}
public string ResumeLock
{
set{ _resumelock=value;}
get{return _resumelock;}
}
public string TeacherName
{
set{ _teacherName=value;}
get{return _teacherName;}
}
/// <summary>
/// 1显示  0不显示 
/// </summary>
public int CheckOption
{
    get
    {
        return _checkOption;
    }
    set
    {
        _checkOption = value;
    }
}
#endregion
}
}
