namespace 兴东档案工具
{
    public partial class FilePaper : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        public FilePaper()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tab_record = this.Factory.CreateRibbonTab();
            group_tongyong = this.Factory.CreateRibbonGroup();
            btn_addnewjuannei = this.Factory.CreateRibbonButton();
            btn_checkcells = this.Factory.CreateRibbonButton();
            button2 = this.Factory.CreateRibbonButton();
            separator2 = this.Factory.CreateRibbonSeparator();
            btn_copys = this.Factory.CreateRibbonButton();
            button_delete = this.Factory.CreateRibbonButton();
            button_setprint = this.Factory.CreateRibbonButton();
            group_filelist = this.Factory.CreateRibbonGroup();
            btn_addset = this.Factory.CreateRibbonButton();
            buttonGroup1 = this.Factory.CreateRibbonButtonGroup();
            btn_calculatecompany = this.Factory.CreateRibbonButton();
            btn_calculatedate = this.Factory.CreateRibbonButton();
            button_replacepagejoin = this.Factory.CreateRibbonButton();
            separator5 = this.Factory.CreateRibbonSeparator();
            group_data = this.Factory.CreateRibbonGroup();
            btn_samplepage = this.Factory.CreateRibbonButton();
            btn_customsample = this.Factory.CreateRibbonButton();
            btn_usedefaultsample = this.Factory.CreateRibbonButton();
            separator6 = this.Factory.CreateRibbonSeparator();
            btn_getalldata = this.Factory.CreateRibbonButton();
            button_getjuannei = this.Factory.CreateRibbonButton();
            button_setprintjuannei = this.Factory.CreateRibbonButton();
            separator1 = this.Factory.CreateRibbonSeparator();
            button_outlist = this.Factory.CreateRibbonButton();
            btn_outfirstpage = this.Factory.CreateRibbonButton();
            btn_outbeikao = this.Factory.CreateRibbonButton();
            separator4 = this.Factory.CreateRibbonSeparator();
            comboBox_min = this.Factory.CreateRibbonComboBox();
            comboBox_max = this.Factory.CreateRibbonComboBox();
            btn_outjibei = this.Factory.CreateRibbonButton();
            group_tools = this.Factory.CreateRibbonGroup();
            btn_addpic = this.Factory.CreateRibbonButton();
            group_ocr = this.Factory.CreateRibbonGroup();
            btn_img2filelistpage = this.Factory.CreateRibbonButton();
            btn_pdf2filelistpage = this.Factory.CreateRibbonButton();
            group_admintool = this.Factory.CreateRibbonGroup();
            btn_结巴分词 = this.Factory.CreateRibbonButton();
            button_testcode = this.Factory.CreateRibbonButton();
            button1 = this.Factory.CreateRibbonButton();
            group_help = this.Factory.CreateRibbonGroup();
            label_tips = this.Factory.CreateRibbonLabel();
            button_connectxxd = this.Factory.CreateRibbonButton();
            button_getcode = this.Factory.CreateRibbonButton();
            tab_record.SuspendLayout();
            group_tongyong.SuspendLayout();
            group_filelist.SuspendLayout();
            buttonGroup1.SuspendLayout();
            group_data.SuspendLayout();
            group_tools.SuspendLayout();
            group_ocr.SuspendLayout();
            group_admintool.SuspendLayout();
            group_help.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_record
            // 
            this.tab_record.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab_record.Groups.Add(this.group_tongyong);
            this.tab_record.Groups.Add(this.group_filelist);
            this.tab_record.Groups.Add(this.group_data);
            this.tab_record.Groups.Add(this.group_tools);
            this.tab_record.Groups.Add(this.group_ocr);
            this.tab_record.Groups.Add(this.group_admintool);
            this.tab_record.Groups.Add(this.group_help);
            this.tab_record.Label = "兴东档案";
            this.tab_record.Name = "tab_record";
            // 
            // group_tongyong
            // 
            this.group_tongyong.Items.Add(this.btn_addnewjuannei);
            this.group_tongyong.Items.Add(this.btn_checkcells);
            this.group_tongyong.Items.Add(this.button2);
            this.group_tongyong.Items.Add(this.separator2);
            this.group_tongyong.Items.Add(this.btn_copys);
            this.group_tongyong.Items.Add(this.button_delete);
            this.group_tongyong.Items.Add(this.button_setprint);
            this.group_tongyong.Label = "通用工具";
            this.group_tongyong.Name = "group_tongyong";
            // 
            // btn_addnewjuannei
            // 
            this.btn_addnewjuannei.Label = "0新增卷内目录";
            this.btn_addnewjuannei.Name = "btn_addnewjuannei";
            this.btn_addnewjuannei.SuperTip = "在本文件末尾新增一个卷内目录样板\n文件复制于样板文件中的项目样板\n固定数据可写入样板 例如项目名称";
            this.btn_addnewjuannei.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_addnewjuannei_Click);
            // 
            // btn_checkcells
            // 
            this.btn_checkcells.Label = "多功能编辑器";
            this.btn_checkcells.Name = "btn_checkcells";
            this.btn_checkcells.SuperTip = "表格：排序、改名字\n数据：筛选、导出、反写单元格\n填充：递增递减、批量粘贴、多行粘贴";
            this.btn_checkcells.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_checkcells_Click);
            // 
            // button2
            // 
            this.button2.Label = "界面卡住点我";
            this.button2.Name = "button2";
            this.button2.SuperTip = "遇到界面无法点击时，点我";
            this.button2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // btn_copys
            // 
            this.btn_copys.Label = "批量复制";
            this.btn_copys.Name = "btn_copys";
            this.btn_copys.SuperTip = "复制内容到不同表格的相同位置\n复制区域：自动带入当前表格的选择区域\n复制方式：全部、格式、列宽、数值等";
            this.btn_copys.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_copys_Click);
            // 
            // button_delete
            // 
            this.button_delete.Label = "删除添加行列";
            this.button_delete.Name = "button_delete";
            this.button_delete.SuperTip = "批量添加行列，数据格式为8，9，10等，不可8-10\nwps部分功能不支持";
            this.button_delete.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_delete_Click);
            // 
            // button_setprint
            // 
            this.button_setprint.Label = "批量设置打印";
            this.button_setprint.Name = "button_setprint";
            this.button_setprint.SuperTip = "批量设置打印区域、标题、以及显示的方式\nwps部分功能不支持";
            this.button_setprint.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_setprint_Click);
            // 
            // group_filelist
            // 
            this.group_filelist.Items.Add(this.btn_addset);
            this.group_filelist.Items.Add(this.buttonGroup1);
            this.group_filelist.Items.Add(this.button_replacepagejoin);
            this.group_filelist.Items.Add(this.separator5);
            this.group_filelist.Label = "卷内目录";
            this.group_filelist.Name = "group_filelist";
            // 
            // btn_addset
            // 
            this.btn_addset.Label = "1批量增加设置";
            this.btn_addset.Name = "btn_addset";
            this.btn_addset.SuperTip = "会强制在第8列9列10列增加设置列，会覆盖原内容\n设置列内容来之于样板文件";
            this.btn_addset.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_addset_Click);
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Items.Add(this.btn_calculatecompany);
            this.buttonGroup1.Items.Add(this.btn_calculatedate);
            this.buttonGroup1.Name = "buttonGroup1";
            // 
            // btn_calculatecompany
            // 
            this.btn_calculatecompany.Label = "计算单位";
            this.btn_calculatecompany.Name = "btn_calculatecompany";
            this.btn_calculatecompany.SuperTip = "计算责任单位，可以自定义分隔符号\n如果责任单位唯一，可以直接用多功能编辑器或者批量复制设置";
            this.btn_calculatecompany.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_calculatecompany_Click);
            // 
            // btn_calculatedate
            // 
            this.btn_calculatedate.Label = "计算日期";
            this.btn_calculatedate.Name = "btn_calculatedate";
            this.btn_calculatedate.SuperTip = "计算日期：计算卷内目录的起止日期填写到设置列\n规整日期：修改卷内目录日期列的日期格式";
            this.btn_calculatedate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_calculatedate_Click);
            // 
            // button_replacepagejoin
            // 
            this.button_replacepagejoin.Label = "替换页码连接符";
            this.button_replacepagejoin.Name = "button_replacepagejoin";
            this.button_replacepagejoin.SuperTip = "替换页码连接符号，把所有非数字符号替换成\"-\"\n例如：1～-2、1/2均会被替换成1-2";
            this.button_replacepagejoin.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_replacepagejoin_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            // 
            // group_data
            // 
            this.group_data.Items.Add(this.btn_samplepage);
            this.group_data.Items.Add(this.btn_customsample);
            this.group_data.Items.Add(this.btn_usedefaultsample);
            this.group_data.Items.Add(this.separator6);
            this.group_data.Items.Add(this.btn_getalldata);
            this.group_data.Items.Add(this.button_getjuannei);
            this.group_data.Items.Add(this.button_setprintjuannei);
            this.group_data.Items.Add(this.separator1);
            this.group_data.Items.Add(this.button_outlist);
            this.group_data.Items.Add(this.btn_outfirstpage);
            this.group_data.Items.Add(this.btn_outbeikao);
            this.group_data.Items.Add(this.separator4);
            this.group_data.Items.Add(this.comboBox_min);
            this.group_data.Items.Add(this.comboBox_max);
            this.group_data.Items.Add(this.btn_outjibei);
            this.group_data.Label = "数据处理";
            this.group_data.Name = "group_data";
            // 
            // btn_samplepage
            // 
            this.btn_samplepage.Label = "打开样板文件";
            this.btn_samplepage.Name = "btn_samplepage";
            this.btn_samplepage.SuperTip = "打开正在使用的样板文件，如要修改，则修改后保存关闭即可\n批量设置、封面、目录、背脊均和样板相关\n保存自己样板，则打开后另存即可";
            this.btn_samplepage.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_samplepage_Click);
            // 
            // btn_customsample
            // 
            this.btn_customsample.Label = "使用自定义样板";
            this.btn_customsample.Name = "btn_customsample";
            this.btn_customsample.SuperTip = "选择一个自己的样板文件，将替换正在使用的样板文件";
            this.btn_customsample.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_customsample_Click);
            // 
            // btn_usedefaultsample
            // 
            this.btn_usedefaultsample.Label = "使用默认样板";
            this.btn_usedefaultsample.Name = "btn_usedefaultsample";
            this.btn_usedefaultsample.SuperTip = "使用软件自带的样板，如果自己修改过样板，记得打开样板文件另存";
            this.btn_usedefaultsample.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_usedefaultsample_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            // 
            // btn_getalldata
            // 
            this.btn_getalldata.Label = "2汇总数据";
            this.btn_getalldata.Name = "btn_getalldata";
            this.btn_getalldata.SuperTip = "汇集所有的卷内目录数据到一个数据页，全部采用引用方式，卷内目录修改后自动改变\n卷内目录、封面、背脊、备考表均依赖于本数据表\n注意：不可通过拖动的方式修改数据\n数据颜色含义：绿色目录、蓝色封面、橙色背脊、黄色备考表";
            this.btn_getalldata.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_getalldata_Click);
            // 
            // button_getjuannei
            // 
            this.button_getjuannei.Label = "3导出卷内目录";
            this.button_getjuannei.Name = "button_getjuannei";
            this.button_getjuannei.SuperTip = "把当前带有设置的卷内目录复制一份，并删除设置列，把档号写死到单元格";
            this.button_getjuannei.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_getjuannei_Click);
            // 
            // button_setprintjuannei
            // 
            this.button_setprintjuannei.Label = "卷内智能打印";
            this.button_setprintjuannei.Name = "button_setprintjuannei";
            this.button_setprintjuannei.SuperTip = "导出卷内目录后使用，主要调整行高使之美观、调整打印区域、自动填充空白单元格到满页";
            this.button_setprintjuannei.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_setprintjuannei_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // button_outlist
            // 
            this.button_outlist.Label = "3生成目录";
            this.button_outlist.Name = "button_outlist";
            this.button_outlist.SuperTip = "根据<项目数据xxd>中的数据生成 案卷目录";
            this.button_outlist.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_outlist_Click);
            // 
            // btn_outfirstpage
            // 
            this.btn_outfirstpage.Label = "3生成封面";
            this.btn_outfirstpage.Name = "btn_outfirstpage";
            this.btn_outfirstpage.SuperTip = "根据<项目数据xxd>中的已选择数据生成 封面，只支持单元格区域（1列）选择，不支持列选、行选、全选";
            this.btn_outfirstpage.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_outfirstpage_Click);
            // 
            // btn_outbeikao
            // 
            this.btn_outbeikao.Label = "3生成备考表";
            this.btn_outbeikao.Name = "btn_outbeikao";
            this.btn_outbeikao.SuperTip = "根据<项目数据xxd>中的已选择数据生成 备考表，只支持单元格区域（1列）选择，不支持列选、行选、全选";
            this.btn_outbeikao.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_outbeikao_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            // 
            // comboBox_min
            // 
            this.comboBox_min.Label = "4cm最低值";
            this.comboBox_min.MaxLength = 3;
            this.comboBox_min.Name = "comboBox_min";
            this.comboBox_min.SuperTip = "用于设置档案盒厚度:三种规格3cm、4cm、5cm\n3CM:<4cm最低值时\n4CM:4cm最低值到4cm最高值\n5CM:》4cm最高值时\n全部3cm，均输入999\n全部4cm，则输入0，999\n全部5cm，则输入-1";
            this.comboBox_min.Text = "200";
            // 
            // comboBox_max
            // 
            this.comboBox_max.Label = "4cm最高值";
            this.comboBox_max.MaxLength = 3;
            this.comboBox_max.Name = "comboBox_max";
            this.comboBox_max.SuperTip = "用于设置档案盒厚度:三种规格3cm、4cm、5cm\n3CM:<4cm最低值时\n4CM:4cm最低值到4cm最高值\n5CM:》4cm最高值时\n全部3cm，均输入999\n全部4cm，则输入0，999\n全部5cm，则输入-1";
            this.comboBox_max.Text = "300";
            // 
            // btn_outjibei
            // 
            this.btn_outjibei.Label = "3生成背脊";
            this.btn_outjibei.Name = "btn_outjibei";
            this.btn_outjibei.SuperTip = "根据<项目数据xxd>中的已选择数据生成 背脊，只支持单元格区域（1列）选择，不支持列选、行选、全选";
            this.btn_outjibei.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_outjibei_Click);
            // 
            // group_tools
            // 
            this.group_tools.Items.Add(this.btn_addpic);
            this.group_tools.Label = "小工具";
            this.group_tools.Name = "group_tools";
            // 
            // btn_addpic
            // 
            this.btn_addpic.Label = "批量插入图片";
            this.btn_addpic.Name = "btn_addpic";
            this.btn_addpic.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_addpic_Click);
            // 
            // group_ocr
            // 
            this.group_ocr.Items.Add(this.btn_img2filelistpage);
            this.group_ocr.Items.Add(this.btn_pdf2filelistpage);
            this.group_ocr.Label = "文字识别";
            this.group_ocr.Name = "group_ocr";
            this.group_ocr.Visible = false;
            // 
            // btn_img2filelistpage
            // 
            this.btn_img2filelistpage.Enabled = false;
            this.btn_img2filelistpage.Label = "图片到卷内目录";
            this.btn_img2filelistpage.Name = "btn_img2filelistpage";
            // 
            // btn_pdf2filelistpage
            // 
            this.btn_pdf2filelistpage.Enabled = false;
            this.btn_pdf2filelistpage.Label = "PDF到卷内目录";
            this.btn_pdf2filelistpage.Name = "btn_pdf2filelistpage";
            // 
            // group_admintool
            // 
            this.group_admintool.Items.Add(this.btn_结巴分词);
            this.group_admintool.Items.Add(this.button_testcode);
            this.group_admintool.Items.Add(this.button1);
            this.group_admintool.Label = "管理工具";
            this.group_admintool.Name = "group_admintool";
            this.group_admintool.Visible = false;
            // 
            // btn_结巴分词
            // 
            this.btn_结巴分词.Label = "分割字符";
            this.btn_结巴分词.Name = "btn_结巴分词";
            this.btn_结巴分词.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_结巴分词_Click);
            // 
            // button_testcode
            // 
            this.button_testcode.Label = "测试代码";
            this.button_testcode.Name = "button_testcode";
            this.button_testcode.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_testcode_Click);
            // 
            // button1
            // 
            this.button1.Label = "命名相关";
            this.button1.Name = "button1";
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_rename_Click);
            // 
            // group_help
            // 
            this.group_help.Items.Add(this.label_tips);
            this.group_help.Items.Add(this.button_connectxxd);
            this.group_help.Items.Add(this.button_getcode);
            this.group_help.Label = "帮助";
            this.group_help.Name = "group_help";
            // 
            // label_tips
            // 
            this.label_tips.Label = "剩余0天";
            this.label_tips.Name = "label_tips";
            // 
            // button_connectxxd
            // 
            this.button_connectxxd.Label = "关于软件";
            this.button_connectxxd.Name = "button_connectxxd";
            this.button_connectxxd.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_connectxxd_Click);
            // 
            // button_getcode
            // 
            this.button_getcode.Label = "申请试用";
            this.button_getcode.Name = "button_getcode";
            this.button_getcode.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_getcode_Click);
            // 
            // FilePaper
            // 
            this.Name = "FilePaper";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab_record);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon_brinodor_Load);
            this.tab_record.ResumeLayout(false);
            this.tab_record.PerformLayout();
            this.group_tongyong.ResumeLayout(false);
            this.group_tongyong.PerformLayout();
            this.group_filelist.ResumeLayout(false);
            this.group_filelist.PerformLayout();
            this.buttonGroup1.ResumeLayout(false);
            this.buttonGroup1.PerformLayout();
            this.group_data.ResumeLayout(false);
            this.group_data.PerformLayout();
            this.group_tools.ResumeLayout(false);
            this.group_tools.PerformLayout();
            this.group_ocr.ResumeLayout(false);
            this.group_ocr.PerformLayout();
            this.group_admintool.ResumeLayout(false);
            this.group_admintool.PerformLayout();
            this.group_help.ResumeLayout(false);
            this.group_help.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
