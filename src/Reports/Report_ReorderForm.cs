/*
 * Strongly typed Crystal Reports document class for the reorder form. It names the embedded .rpt
 * resource the engine loads, and it exposes the report's sections and first parameter field by
 * fixed index. The setters on the resource properties ignore their values, so the resource
 * identity cannot be changed at run time. The section and parameter properties read straight from
 * the loaded report's ReportDefinition and DataDefinition, so what they return depends on the
 * layout stored in the .rpt file.
 */
namespace ConsignmentTill.Reports
{
    public class Report_ReorderForm : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Report_ReorderForm()
        {
        }
        
        /// <summary>
        /// Short resource name. FullResourceName below adds the namespace prefix, and both must
        /// match where the .rpt file is embedded in the assembly.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Report_ReorderForm.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; the setter does nothing, so assignments have no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                return "ConsignmentTill.Reports.Report_ReorderForm.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 to Section5 map to Sections indexes 0 to 4, in the order the sections are
        /// stored in the .rpt. Adding, removing or reordering sections in the report designer
        /// shifts what each property returns.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Takes the first parameter field by index 0 rather than by name, so the parameter order
        /// in the .rpt decides which field this is.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Category3Title
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }
    }
}
