namespace ALSARIO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("LOCA_DBDataSet")]
    public class LOCA_DBDataSet : global::System.Data.DataSet {
        private TBL_LOCADataTable tableTBL_LOCA;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LOCA_DBDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TBL_LOCADataTable TBL_LOCA {
            get {
                return this.tableTBL_LOCA;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            LOCA_DBDataSet cln = ((LOCA_DBDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TBL_LOCA"] != null)) {
                    base.Tables.Add(new TBL_LOCADataTable(ds.Tables["TBL_LOCA"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                _ = this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTBL_LOCA = ((TBL_LOCADataTable)(base.Tables["TBL_LOCA"]));
            if ((initTable == true)) {
                if ((this.tableTBL_LOCA != null)) {
                    this.tableTBL_LOCA.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "LOCA_DBDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/LOCA_DBDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTBL_LOCA = new TBL_LOCADataTable();
            base.Tables.Add(this.tableTBL_LOCA);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBL_LOCA() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            LOCA_DBDataSet ds = new LOCA_DBDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TBL_LOCADataTable : global::System.Data.TypedTableBase<TBL_LOCARow> {
            
            private global::System.Data.DataColumn columnKijun_DateTime;
            
            private global::System.Data.DataColumn columnSyutoku_DateTime;
            
            private global::System.Data.DataColumn columnSyutoku;
            
            private global::System.Data.DataColumn columnSyutoku_OK;
            
            private global::System.Data.DataColumn columnIchiSyutoku_OK;
            
            private global::System.Data.DataColumn columnKeido_Lon;
            
            private global::System.Data.DataColumn columnIdo_Lat;
            
            private global::System.Data.DataColumn columnMCC;
            
            private global::System.Data.DataColumn columnMNC;
            
            private global::System.Data.DataColumn columnLAC;
            
            private global::System.Data.DataColumn columnCELLID;
            
            private global::System.Data.DataColumn columnMAC;
            
            private global::System.Data.DataColumn columnAP;
            
            private global::System.Data.DataColumn columnSat_Count;
            
            private global::System.Data.DataColumn columnSignalS;
            
            private global::System.Data.DataColumn columnHeght;
            
            private global::System.Data.DataColumn columnDirection;
            
            private global::System.Data.DataColumn columnSpeed;
            
            private global::System.Data.DataColumn columnTilt_x;
            
            private global::System.Data.DataColumn columnTilt_y;
            
            private global::System.Data.DataColumn columnTilt_z;
            
            private global::System.Data.DataColumn columnHosoku1;
            
            private global::System.Data.DataColumn columnHosoku2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOCADataTable() {
                this.TableName = "TBL_LOCA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBL_LOCADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kijun_DateTimeColumn {
                get {
                    return this.columnKijun_DateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Syutoku_DateTimeColumn {
                get {
                    return this.columnSyutoku_DateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyutokuColumn {
                get {
                    return this.columnSyutoku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Syutoku_OKColumn {
                get {
                    return this.columnSyutoku_OK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IchiSyutoku_OKColumn {
                get {
                    return this.columnIchiSyutoku_OK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Keido_LonColumn {
                get {
                    return this.columnKeido_Lon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ido_LatColumn {
                get {
                    return this.columnIdo_Lat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MCCColumn {
                get {
                    return this.columnMCC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MNCColumn {
                get {
                    return this.columnMNC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LACColumn {
                get {
                    return this.columnLAC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CELLIDColumn {
                get {
                    return this.columnCELLID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MACColumn {
                get {
                    return this.columnMAC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APColumn {
                get {
                    return this.columnAP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Sat_CountColumn {
                get {
                    return this.columnSat_Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SignalSColumn {
                get {
                    return this.columnSignalS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeghtColumn {
                get {
                    return this.columnHeght;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectionColumn {
                get {
                    return this.columnDirection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpeedColumn {
                get {
                    return this.columnSpeed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tilt_xColumn {
                get {
                    return this.columnTilt_x;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tilt_yColumn {
                get {
                    return this.columnTilt_y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tilt_zColumn {
                get {
                    return this.columnTilt_z;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Hosoku1Column {
                get {
                    return this.columnHosoku1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Hosoku2Column {
                get {
                    return this.columnHosoku2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOCARow this[int index] {
                get {
                    return ((TBL_LOCARow)(this.Rows[index]));
                }
            }
            
            public event TBL_LOCARowChangeEventHandler TBL_LOCARowChanging;
            
            public event TBL_LOCARowChangeEventHandler TBL_LOCARowChanged;
            
            public event TBL_LOCARowChangeEventHandler TBL_LOCARowDeleting;
            
            public event TBL_LOCARowChangeEventHandler TBL_LOCARowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBL_LOCARow(TBL_LOCARow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOCARow AddTBL_LOCARow(System.DateTime Kijun_DateTime, System.DateTime Syutoku_DateTime, string Syutoku, bool Syutoku_OK, bool IchiSyutoku_OK, float Keido_Lon, float Ido_Lat, int MCC, int MNC, int LAC, long CELLID, string MAC, string AP, byte Sat_Count, float SignalS, float Heght, float Direction, float Speed, float Tilt_x, float Tilt_y, float Tilt_z, string Hosoku1, string Hosoku2) {
                TBL_LOCARow rowTBL_LOCARow = ((TBL_LOCARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Kijun_DateTime,
                        Syutoku_DateTime,
                        Syutoku,
                        Syutoku_OK,
                        IchiSyutoku_OK,
                        Keido_Lon,
                        Ido_Lat,
                        MCC,
                        MNC,
                        LAC,
                        CELLID,
                        MAC,
                        AP,
                        Sat_Count,
                        SignalS,
                        Heght,
                        Direction,
                        Speed,
                        Tilt_x,
                        Tilt_y,
                        Tilt_z,
                        Hosoku1,
                        Hosoku2};
                rowTBL_LOCARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBL_LOCARow);
                return rowTBL_LOCARow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBL_LOCADataTable cln = ((TBL_LOCADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TBL_LOCADataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKijun_DateTime = base.Columns["Kijun_DateTime"];
                this.columnSyutoku_DateTime = base.Columns["Syutoku_DateTime"];
                this.columnSyutoku = base.Columns["Syutoku"];
                this.columnSyutoku_OK = base.Columns["Syutoku_OK"];
                this.columnIchiSyutoku_OK = base.Columns["IchiSyutoku_OK"];
                this.columnKeido_Lon = base.Columns["Keido_Lon"];
                this.columnIdo_Lat = base.Columns["Ido_Lat"];
                this.columnMCC = base.Columns["MCC"];
                this.columnMNC = base.Columns["MNC"];
                this.columnLAC = base.Columns["LAC"];
                this.columnCELLID = base.Columns["CELLID"];
                this.columnMAC = base.Columns["MAC"];
                this.columnAP = base.Columns["AP"];
                this.columnSat_Count = base.Columns["Sat_Count"];
                this.columnSignalS = base.Columns["SignalS"];
                this.columnHeght = base.Columns["Heght"];
                this.columnDirection = base.Columns["Direction"];
                this.columnSpeed = base.Columns["Speed"];
                this.columnTilt_x = base.Columns["Tilt_x"];
                this.columnTilt_y = base.Columns["Tilt_y"];
                this.columnTilt_z = base.Columns["Tilt_z"];
                this.columnHosoku1 = base.Columns["Hosoku1"];
                this.columnHosoku2 = base.Columns["Hosoku2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKijun_DateTime = new global::System.Data.DataColumn("Kijun_DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKijun_DateTime);
                this.columnSyutoku_DateTime = new global::System.Data.DataColumn("Syutoku_DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyutoku_DateTime);
                this.columnSyutoku = new global::System.Data.DataColumn("Syutoku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyutoku);
                this.columnSyutoku_OK = new global::System.Data.DataColumn("Syutoku_OK", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyutoku_OK);
                this.columnIchiSyutoku_OK = new global::System.Data.DataColumn("IchiSyutoku_OK", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIchiSyutoku_OK);
                this.columnKeido_Lon = new global::System.Data.DataColumn("Keido_Lon", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeido_Lon);
                this.columnIdo_Lat = new global::System.Data.DataColumn("Ido_Lat", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdo_Lat);
                this.columnMCC = new global::System.Data.DataColumn("MCC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMCC);
                this.columnMNC = new global::System.Data.DataColumn("MNC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMNC);
                this.columnLAC = new global::System.Data.DataColumn("LAC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAC);
                this.columnCELLID = new global::System.Data.DataColumn("CELLID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCELLID);
                this.columnMAC = new global::System.Data.DataColumn("MAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAC);
                this.columnAP = new global::System.Data.DataColumn("AP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP);
                this.columnSat_Count = new global::System.Data.DataColumn("Sat_Count", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSat_Count);
                this.columnSignalS = new global::System.Data.DataColumn("SignalS", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignalS);
                this.columnHeght = new global::System.Data.DataColumn("Heght", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeght);
                this.columnDirection = new global::System.Data.DataColumn("Direction", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirection);
                this.columnSpeed = new global::System.Data.DataColumn("Speed", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpeed);
                this.columnTilt_x = new global::System.Data.DataColumn("Tilt_x", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTilt_x);
                this.columnTilt_y = new global::System.Data.DataColumn("Tilt_y", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTilt_y);
                this.columnTilt_z = new global::System.Data.DataColumn("Tilt_z", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTilt_z);
                this.columnHosoku1 = new global::System.Data.DataColumn("Hosoku1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHosoku1);
                this.columnHosoku2 = new global::System.Data.DataColumn("Hosoku2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHosoku2);
                this.columnSyutoku.MaxLength = 100;
                this.columnMAC.MaxLength = 25;
                this.columnAP.MaxLength = 255;
                this.columnHosoku1.MaxLength = 300;
                this.columnHosoku2.MaxLength = 1024;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOCARow NewTBL_LOCARow() {
                return ((TBL_LOCARow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBL_LOCARow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBL_LOCARow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBL_LOCARowChanged != null)) {
                    this.TBL_LOCARowChanged(this, new TBL_LOCARowChangeEvent(((TBL_LOCARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBL_LOCARowChanging != null)) {
                    this.TBL_LOCARowChanging(this, new TBL_LOCARowChangeEvent(((TBL_LOCARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBL_LOCARowDeleted != null)) {
                    this.TBL_LOCARowDeleted(this, new TBL_LOCARowChangeEvent(((TBL_LOCARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBL_LOCARowDeleting != null)) {
                    this.TBL_LOCARowDeleting(this, new TBL_LOCARowChangeEvent(((TBL_LOCARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBL_LOCARow(TBL_LOCARow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                LOCA_DBDataSet ds = new LOCA_DBDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TBL_LOCADataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TBL_LOCARow : global::System.Data.DataRow {
            
            private TBL_LOCADataTable tableTBL_LOCA;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBL_LOCARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBL_LOCA = ((TBL_LOCADataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Kijun_DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBL_LOCA.Kijun_DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Kijun_DateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Kijun_DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Syutoku_DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBL_LOCA.Syutoku_DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Syutoku_DateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Syutoku_DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Syutoku {
                get {
                    try {
                        return ((string)(this[this.tableTBL_LOCA.SyutokuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Syutoku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.SyutokuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Syutoku_OK {
                get {
                    try {
                        return ((bool)(this[this.tableTBL_LOCA.Syutoku_OKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Syutoku_OK\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Syutoku_OKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IchiSyutoku_OK {
                get {
                    try {
                        return ((bool)(this[this.tableTBL_LOCA.IchiSyutoku_OKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'IchiSyutoku_OK\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.IchiSyutoku_OKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Keido_Lon {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.Keido_LonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Keido_Lon\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Keido_LonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ido_Lat {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.Ido_LatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Ido_Lat\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Ido_LatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MCC {
                get {
                    try {
                        return ((int)(this[this.tableTBL_LOCA.MCCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'MCC\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.MCCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MNC {
                get {
                    try {
                        return ((int)(this[this.tableTBL_LOCA.MNCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'MNC\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.MNCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LAC {
                get {
                    try {
                        return ((int)(this[this.tableTBL_LOCA.LACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'LAC\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.LACColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CELLID {
                get {
                    try {
                        return ((long)(this[this.tableTBL_LOCA.CELLIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'CELLID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.CELLIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MAC {
                get {
                    try {
                        return ((string)(this[this.tableTBL_LOCA.MACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'MAC\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.MACColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AP {
                get {
                    try {
                        return ((string)(this[this.tableTBL_LOCA.APColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'AP\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.APColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Sat_Count {
                get {
                    try {
                        return ((byte)(this[this.tableTBL_LOCA.Sat_CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Sat_Count\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Sat_CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SignalS {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.SignalSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'SignalS\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.SignalSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Heght {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.HeghtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Heght\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.HeghtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Direction {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.DirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Direction\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.DirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Speed {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.SpeedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Speed\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.SpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Tilt_x {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.Tilt_xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Tilt_x\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Tilt_xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Tilt_y {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.Tilt_yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Tilt_y\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Tilt_yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Tilt_z {
                get {
                    try {
                        return ((float)(this[this.tableTBL_LOCA.Tilt_zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Tilt_z\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Tilt_zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Hosoku1 {
                get {
                    try {
                        return ((string)(this[this.tableTBL_LOCA.Hosoku1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Hosoku1\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Hosoku1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Hosoku2 {
                get {
                    try {
                        return ((string)(this[this.tableTBL_LOCA.Hosoku2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TBL_LOCA\' にある列 \'Hosoku2\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTBL_LOCA.Hosoku2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKijun_DateTimeNull() {
                return this.IsNull(this.tableTBL_LOCA.Kijun_DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKijun_DateTimeNull() {
                this[this.tableTBL_LOCA.Kijun_DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyutoku_DateTimeNull() {
                return this.IsNull(this.tableTBL_LOCA.Syutoku_DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyutoku_DateTimeNull() {
                this[this.tableTBL_LOCA.Syutoku_DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyutokuNull() {
                return this.IsNull(this.tableTBL_LOCA.SyutokuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyutokuNull() {
                this[this.tableTBL_LOCA.SyutokuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyutoku_OKNull() {
                return this.IsNull(this.tableTBL_LOCA.Syutoku_OKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyutoku_OKNull() {
                this[this.tableTBL_LOCA.Syutoku_OKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIchiSyutoku_OKNull() {
                return this.IsNull(this.tableTBL_LOCA.IchiSyutoku_OKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIchiSyutoku_OKNull() {
                this[this.tableTBL_LOCA.IchiSyutoku_OKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeido_LonNull() {
                return this.IsNull(this.tableTBL_LOCA.Keido_LonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeido_LonNull() {
                this[this.tableTBL_LOCA.Keido_LonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdo_LatNull() {
                return this.IsNull(this.tableTBL_LOCA.Ido_LatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdo_LatNull() {
                this[this.tableTBL_LOCA.Ido_LatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMCCNull() {
                return this.IsNull(this.tableTBL_LOCA.MCCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMCCNull() {
                this[this.tableTBL_LOCA.MCCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMNCNull() {
                return this.IsNull(this.tableTBL_LOCA.MNCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMNCNull() {
                this[this.tableTBL_LOCA.MNCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLACNull() {
                return this.IsNull(this.tableTBL_LOCA.LACColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLACNull() {
                this[this.tableTBL_LOCA.LACColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCELLIDNull() {
                return this.IsNull(this.tableTBL_LOCA.CELLIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCELLIDNull() {
                this[this.tableTBL_LOCA.CELLIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMACNull() {
                return this.IsNull(this.tableTBL_LOCA.MACColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMACNull() {
                this[this.tableTBL_LOCA.MACColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPNull() {
                return this.IsNull(this.tableTBL_LOCA.APColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPNull() {
                this[this.tableTBL_LOCA.APColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSat_CountNull() {
                return this.IsNull(this.tableTBL_LOCA.Sat_CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSat_CountNull() {
                this[this.tableTBL_LOCA.Sat_CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSignalSNull() {
                return this.IsNull(this.tableTBL_LOCA.SignalSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSignalSNull() {
                this[this.tableTBL_LOCA.SignalSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeghtNull() {
                return this.IsNull(this.tableTBL_LOCA.HeghtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeghtNull() {
                this[this.tableTBL_LOCA.HeghtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectionNull() {
                return this.IsNull(this.tableTBL_LOCA.DirectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectionNull() {
                this[this.tableTBL_LOCA.DirectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpeedNull() {
                return this.IsNull(this.tableTBL_LOCA.SpeedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpeedNull() {
                this[this.tableTBL_LOCA.SpeedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTilt_xNull() {
                return this.IsNull(this.tableTBL_LOCA.Tilt_xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTilt_xNull() {
                this[this.tableTBL_LOCA.Tilt_xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTilt_yNull() {
                return this.IsNull(this.tableTBL_LOCA.Tilt_yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTilt_yNull() {
                this[this.tableTBL_LOCA.Tilt_yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTilt_zNull() {
                return this.IsNull(this.tableTBL_LOCA.Tilt_zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTilt_zNull() {
                this[this.tableTBL_LOCA.Tilt_zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHosoku1Null() {
                return this.IsNull(this.tableTBL_LOCA.Hosoku1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHosoku1Null() {
                this[this.tableTBL_LOCA.Hosoku1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHosoku2Null() {
                return this.IsNull(this.tableTBL_LOCA.Hosoku2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHosoku2Null() {
                this[this.tableTBL_LOCA.Hosoku2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TBL_LOCARowChangeEvent : global::System.EventArgs {
            
            private TBL_LOCARow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOCARowChangeEvent(TBL_LOCARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOCARow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void TBL_LOCARowChangeEventHandler(object sender, TBL_LOCARowChangeEvent e);
    }
}
