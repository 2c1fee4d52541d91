/*
 * Stand-in for the native simulation engine behind "tsolinterface.dll" (loaded from
 * Lib64/tsol-simulation.dll, see 003 src/Simulation/TSolInterface.cs). Not the original engine:
 * a plain hourly energy balance computed from the input document the program writes
 * (<GeoTSolInput> with <P n u v/> and <Pruefpunkt/> elements) and the WBV meteo file it names.
 * It writes the result document that SimulationResultMapper reads. Numbers in the "C" locale.
 */
#define _GNU_SOURCE
#include <locale.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define BUF 1024
#define HOURS 8760
#define MAXP 256
#define MAXPP 32

typedef unsigned char (*SimCallback)(int);

static char s_exePath[BUF], s_language[64];

/* ---------- locale ---------- */
static locale_t s_cLocale;
static locale_t enter_c(void)
{
	if (!s_cLocale) s_cLocale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
	return uselocale(s_cLocale);
}

static void set_err(char *err, const char *fmt, const char *arg)
{
	if (err) snprintf(err, BUF, fmt, arg ? arg : "");
}

static void fix_path(const char *in, char *out)
{
	snprintf(out, BUF, "%s", in ? in : "");
	for (char *p = out; *p; p++) if (*p == '\\') *p = '/';
}

static int file_exists(const char *path)
{
	struct stat st;
	return stat(path, &st) == 0 && S_ISREG(st.st_mode);
}

/* ---------- input document ---------- */
typedef struct { char name[128]; char value[BUF]; } Param;
typedef struct { double tQ, tS, heiz, el; int nenn; } TestPoint;
typedef struct {
	Param p[MAXP]; int np;
	TestPoint tp[MAXPP]; int ntp;
	int missing, invalid; char firstBad[128];
} Input;

static void unescape(char *s)
{
	static const char *ent[] = { "&amp;", "&", "&lt;", "<", "&gt;", ">", "&quot;", "\"", "&apos;", "'" };
	char *r = s, *w = s;
	while (*r) {
		int done = 0;
		if (*r == '&')
			for (int i = 0; i < 10; i += 2)
				if (!strncmp(r, ent[i], strlen(ent[i]))) { *w++ = ent[i + 1][0]; r += strlen(ent[i]); done = 1; break; }
		if (!done) *w++ = *r++;
	}
	*w = 0;
}

/* Copies the value of attribute `attr` of the element text [start,end) into out; 0 if absent. */
static int attr(const char *start, const char *end, const char *attr, char *out, size_t outlen)
{
	size_t al = strlen(attr);
	for (const char *p = start + 1; p + al + 2 < end; p++) {
		if ((p[-1] == ' ' || p[-1] == '\t' || p[-1] == '\n' || p[-1] == '\r') && !strncmp(p, attr, al) && p[al] == '=') {
			char q = p[al + 1];
			const char *v = p + al + 2, *e = memchr(v, q, end - v);
			if (!e) return 0;
			size_t n = (size_t)(e - v) < outlen - 1 ? (size_t)(e - v) : outlen - 1;
			memcpy(out, v, n); out[n] = 0;
			unescape(out);
			return 1;
		}
	}
	return 0;
}

static int parse_bool(const char *s) { return s && (!strcasecmp(s, "true") || !strcmp(s, "1")); }

/* Returns 0, 102 (missing) or 1003 (not well-formed). */
static int read_input(const char *path, Input *in, char *err)
{
	memset(in, 0, sizeof *in);
	FILE *f = fopen(path, "rb");
	if (!f) { set_err(err, "Eingabedatei nicht gefunden: %s", path); return 102; }
	fseek(f, 0, SEEK_END); long len = ftell(f); fseek(f, 0, SEEK_SET);
	char *buf = malloc(len + 1);
	size_t got = fread(buf, 1, len, f); fclose(f); buf[got] = 0;
	char *doc = buf;
	if (!strncmp(doc, "\xEF\xBB\xBF", 3)) doc += 3;
	if (!strstr(doc, "<GeoTSolInput") || !(strstr(doc, "</GeoTSolInput>") || strstr(doc, "<GeoTSolInput/>"))) {
		free(buf); set_err(err, "Eingabedatei ist kein gültiges Eingabedokument: %s", path); return 1003;
	}
	for (char *p = doc; (p = strchr(p, '<')); p++) {
		char *e = strchr(p, '>');
		if (!e) { free(buf); set_err(err, "Eingabedatei ist nicht wohlgeformt: %s", path); return 1003; }
		if (!strncmp(p, "<P ", 3) && in->np < MAXP) {
			Param *pa = &in->p[in->np];
			if (attr(p, e, "n", pa->name, sizeof pa->name)) {
				if (!attr(p, e, "v", pa->value, sizeof pa->value)) pa->value[0] = 0;
				in->np++;
			}
		} else if (!strncmp(p, "<Pruefpunkt ", 12) && in->ntp < MAXPP) {
			char v[64]; TestPoint *t = &in->tp[in->ntp++];
			t->tQ = attr(p, e, "tInQuelle", v, sizeof v) ? strtod(v, NULL) : 0;
			t->tS = attr(p, e, "tOutSenke", v, sizeof v) ? strtod(v, NULL) : 0;
			t->heiz = attr(p, e, "heizleistung", v, sizeof v) ? strtod(v, NULL) : 0;
			t->el = attr(p, e, "elLeistung", v, sizeof v) ? strtod(v, NULL) : 0;
			t->nenn = attr(p, e, "nenn", v, sizeof v) ? parse_bool(v) : 0;
			if (t->tQ < 150) t->tQ += 273.15; /* Celsius given */
			if (t->tS < 150) t->tS += 273.15;
		}
		p = e;
	}
	free(buf);
	return 0;
}

static const char *get_s(Input *in, const char *name)
{
	for (int i = 0; i < in->np; i++)
		if (!strcmp(in->p[i].name, name)) return in->p[i].value[0] ? in->p[i].value : NULL;
	return NULL;
}

static int has(Input *in, const char *name) { return get_s(in, name) != NULL; }

/* A required number: notes a missing or invalid value and gives 0. */
static double num(Input *in, const char *name)
{
	const char *s = get_s(in, name);
	char *end;
	if (!s) {
		if (!in->missing && !in->invalid) snprintf(in->firstBad, sizeof in->firstBad, "%s", name);
		in->missing = 1; return 0;
	}
	double d = strtod(s, &end);
	while (*end == ' ') end++;
	if (*end || !isfinite(d)) {
		if (!in->missing && !in->invalid) snprintf(in->firstBad, sizeof in->firstBad, "%s", name);
		in->invalid = 1; return 0;
	}
	return d;
}

/* An optional number: def where absent. */
static double opt(Input *in, const char *name, double def)
{
	const char *s = get_s(in, name);
	char *end;
	if (!s) return def;
	double d = strtod(s, &end);
	return (end == s || !isfinite(d)) ? def : d;
}

static int flag(Input *in, const char *name) { return parse_bool(get_s(in, name)); }

/* ---------- meteo (WBV) ---------- */
typedef struct { double lat, lon, tNorm; float T[HOURS], G[HOURS]; } Meteo;

static int read_meteo(Input *in, Meteo *m, char *err)
{
	char path[BUF];
	const char *raw = get_s(in, "TempMeteoFilePath");
	fix_path(raw, path);
	FILE *f = raw ? fopen(path, "rb") : NULL;
	if (!f) { set_err(err, "Wetterdatei nicht gefunden: %s", path); return 1009; }
	fseek(f, 0, SEEK_END); long len = ftell(f); fseek(f, 0, SEEK_SET);
	int rec = len > 80000 ? 12 : 8;
	if (len < 2517 + (long)HOURS * rec) { fclose(f); set_err(err, "Nur WBV-Wetterdateien werden akzeptiert: %s", path); return 1004; }
	unsigned char *b = malloc(len);
	size_t got = fread(b, 1, len, f); fclose(f);
	if ((long)got != len) { free(b); set_err(err, "Wetterdatei nicht lesbar: %s", path); return 1004; }
	memcpy(&m->lat, b + 781, 8); memcpy(&m->lon, b + 789, 8); memcpy(&m->tNorm, b + 805, 8);
	for (int h = 0; h < HOURS; h++) {
		memcpy(&m->T[h], b + 2517 + h * rec, 4);
		memcpy(&m->G[h], b + 2517 + h * rec + 4, 4);
		if (!isfinite(m->T[h])) m->T[h] = 0;
		if (!isfinite(m->G[h]) || m->G[h] < 0) m->G[h] = 0;
	}
	if (!isfinite(m->lat)) m->lat = 0;
	if (!isfinite(m->lon)) m->lon = 0;
	free(b);
	return 0;
}

static const int MonthDays[12] = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
static int month_of_day(int d) { int m = 0; while (m < 11 && d >= MonthDays[m]) d -= MonthDays[m++]; return m; }

/* ---------- result variables ---------- */
enum { SUM, AVG, RATIO };
typedef struct {
	const char *name, *unit; int kind, num, den; double scale; int on;
	double y, m[12], w[52], cy, cm[12], cw[52];
} Var;

enum {
	V_GHOR, V_JAZ, V_JAZT, V_EWP, V_ELEK, V_AUX, V_ZUS, V_TWW, V_HT, V_NT, V_ZIRK, V_WVSP, V_WVP,
	V_TRAD, V_TSEIN, V_TSAUS, V_TLEIN, V_TLAUS, V_EKK, V_RI, V_RA, V_DECK, V_NG,
	V_DEM, V_HEAT, V_GPLANE, V_ELSYS, V_NVAR
};

static Var s_tmpl[V_NVAR] = {
	[V_GHOR] = { "G-W horizontal", "Wh/m\xC2\xB2", SUM }, [V_JAZ] = { "JAZ WP", "-", RATIO, V_EWP, V_ELEK, 1 },
	[V_JAZT] = { "JAZ Teilsystem", "-", RATIO, V_HEAT, V_ELSYS, 1 }, [V_EWP] = { "E-WP", "Wh", SUM },
	[V_ELEK] = { "E-WP Elek", "Wh", SUM }, [V_AUX] = { "P StrMasch Wq", "Wh", SUM }, [V_ZUS] = { "E-WP Zusatz", "Wh", SUM },
	[V_TWW] = { "E-TWW", "Wh", SUM }, [V_HT] = { "E-HK HT", "Wh", SUM }, [V_NT] = { "E-HK NT", "Wh", SUM },
	[V_ZIRK] = { "E-Zirk", "Wh", SUM }, [V_WVSP] = { "WV-SP", "Wh", SUM }, [V_WVP] = { "WV-SP| (|P|)", "Wh", SUM },
	[V_TRAD] = { "T-Radius (Schicht 1)", "\xC2\xB0" "C", AVG }, [V_TSEIN] = { "T-Sole WP ein", "\xC2\xB0" "C", AVG },
	[V_TSAUS] = { "T-Sole WP aus", "\xC2\xB0" "C", AVG }, [V_TLEIN] = { "T-Luft WP ein", "\xC2\xB0" "C", AVG },
	[V_TLAUS] = { "T-Luft WP aus", "\xC2\xB0" "C", AVG }, [V_EKK] = { "E-KK| (|KK| |1|)", "Wh", SUM },
	[V_RI] = { "WV-Koll Rohrinnen| (|KK| |1|)", "Wh", SUM }, [V_RA] = { "WV-Koll RohrauSZen| (|KK| |1|)", "Wh", SUM },
	[V_DECK] = { "Deckung Ges.", "%", RATIO, V_EKK, V_DEM, 100 }, [V_NG] = { "Nutzungsgrad", "%", RATIO, V_EKK, V_GPLANE, 100 },
	/* helpers, not written: heat delivered in total and by heat pump + heater, plane irradiation on the
	   field, electricity of the system */
	[V_DEM] = { NULL, "Wh", SUM }, [V_HEAT] = { NULL, "Wh", SUM }, [V_GPLANE] = { NULL, "Wh", SUM }, [V_ELSYS] = { NULL, "Wh", SUM },
};

static void add(Var *v, int hour, double x)
{
	int d = hour / 24, m = month_of_day(d), w = d / 7 < 52 ? d / 7 : 51;
	v->y += x; v->m[m] += x; v->w[w] += x;
	v->cy += 1; v->cm[m] += 1; v->cw[w] += 1;
}

static double ratio(double a, double b, double s) { return b > 0 ? a / b * s : 0; }

static void finish(Var *v)
{
	for (int i = 0; i < V_NVAR; i++) {
		Var *x = &v[i];
		if (x->kind == AVG) {
			x->y = ratio(x->y, x->cy, 1);
			for (int k = 0; k < 12; k++) x->m[k] = ratio(x->m[k], x->cm[k], 1);
			for (int k = 0; k < 52; k++) x->w[k] = ratio(x->w[k], x->cw[k], 1);
		}
	}
	for (int i = 0; i < V_NVAR; i++) {
		Var *x = &v[i], *a = &v[x->num], *b = &v[x->den];
		if (x->kind != RATIO) continue;
		x->y = ratio(a->y, b->y, x->scale);
		for (int k = 0; k < 12; k++) x->m[k] = ratio(a->m[k], b->m[k], x->scale);
		for (int k = 0; k < 52; k++) x->w[k] = ratio(a->w[k], b->w[k], x->scale);
	}
}

/* ---------- the model ---------- */
#define RHO_C_WATER 4186.0   /* J/(kg K), 1 kg per litre */
#define RHO_C_BRINE 3.9e6    /* J/(m3 K), water-glycol */
#define RHO_C_AIR 1206.0     /* J/(m3 K) */
#define LAMBDA_INS 0.04      /* W/(m K) insulation */
#define U_PIPE 0.25          /* W/(m K) insulated pipe */
#define R_BORE 0.10          /* m K/W borehole resistance */
#define R_GROUND 0.35        /* m K/W ground resistance (long-term) */

typedef struct {
	int brine, mode, betriebsweise, dhw, zirk, coll, kombi, twwSp, puffer, radiatoren;
	double heizlast, jahr, monat[12], anteilNT, tvlNT, trlNT, tvlHT, trlHT, ti, thg;
	double vDhw, tSoll, tkwF, tkwA;
	double qNenn, pNenn, pZus, vSenke, fwdSec, pAux, vAux;
	double tWpAus, tZusAus, tBiv, tScMin, dtCond; int wpAus, zusAus;
	double nBohr, tiefe, tErd;
	double volTww, dTww, volHzg, dHzg, volKombi, dKombi;
	double area, tilt, azim, lIn, lOut, eta0, a1, a2;
	double etaCarnot, tSrcNom;
} System;

/* Reads the values. heatPump: the heat-pump part is required (simulation), else optional. */
static void read_system(Input *in, System *s, int heatPump)
{
	memset(s, 0, sizeof *s);
	s->brine = (int)opt(in, "WaermepumpeInfo.Medium", 0) == 0;
	s->dhw = flag(in, "WpAnlageInfo.HasDomesticHotWater");
	s->coll = flag(in, "WpAnlageInfo.HasCollector");
	s->twwSp = flag(in, "WpAnlageInfo.HasTrinkWarmwasserSpeicher");
	s->puffer = flag(in, "WpAnlageInfo.HasHeizungsPufferspeicher");
	s->kombi = flag(in, "WpAnlageInfo.HasKombispeicher");
	s->radiatoren = flag(in, "WpAnlageInfo.RadiatorenErlaubt");
	s->mode = (int)num(in, "HeizungInfo.Werte.Bedarfseingabe");
	if (s->mode == 0) s->heizlast = num(in, "HeizungInfo.Heizlast");
	if (s->mode == 1) s->jahr = num(in, "HeizungInfo.ErzeugerabgabeJahressumme");
	if (s->mode == 2)
		for (int i = 0; i < 12; i++) {
			char n[80]; snprintf(n, sizeof n, "HeizungInfo.ErzeugerabgabeMonatswerte[%d]", i);
			s->monat[i] = num(in, n); s->jahr += s->monat[i];
		}
	if (s->mode != 0) s->heizlast = opt(in, "HeizungInfo.Heizlast", 0);
	s->anteilNT = num(in, "HeizungInfo.AnteilNT");
	if (s->anteilNT > 1) s->anteilNT /= 100.0;
	s->tvlNT = num(in, "HeizungInfo.TVorlaufNT"); s->trlNT = num(in, "HeizungInfo.TRuecklaufNT");
	s->tvlHT = num(in, "HeizungInfo.TVorlaufHT"); s->trlHT = num(in, "HeizungInfo.TRuecklaufHT");
	s->ti = num(in, "HeizungInfo.Rauminnentemperatur"); s->thg = num(in, "HeizungInfo.Heizgrenztemperatur");
	if (s->dhw) {
		s->vDhw = num(in, "TrinkWarmwasserInfo.Tagesverbrauch"); s->tSoll = num(in, "TrinkWarmwasserInfo.T_soll");
		s->tkwF = num(in, "TrinkWarmwasserInfo.T_KW_Februar"); s->tkwA = num(in, "TrinkWarmwasserInfo.T_KW_August");
		s->zirk = flag(in, "TrinkWarmwasserInfo.Werte.Zirkulation");
	}
	if (s->twwSp) { s->volTww = opt(in, "SpeicherInfo.TWW_Volumen", 0); s->dTww = opt(in, "SpeicherInfo.TWW_DaemmungDicke", 0.1); }
	if (s->puffer) { s->volHzg = opt(in, "SpeicherInfo.Hzg_Volumen", 0); s->dHzg = opt(in, "SpeicherInfo.Hzg_DaemmungDicke", 0.1); }
	if (s->kombi) { s->volKombi = opt(in, "SpeicherInfo.Kombi_Volumen", 0); s->dKombi = opt(in, "SpeicherInfo.Kombi_DaemmungDicke", 0.1); }
	if (s->coll) {
		s->area = opt(in, "KollektorkreisInfo.Werte.Anzahl", 0) * opt(in, "KollektorInfo.Werte.Bezugsflaeche", 0);
		s->tilt = opt(in, "KollektorkreisInfo.Aufstellwinkel", 0);
		s->azim = opt(in, "KollektorkreisInfo.Werte.Ausrichtung", M_PI) - M_PI; /* 0 = south, west positive */
		s->lIn = opt(in, "KollektorkreisInfo.RohrlaengeInnen", 0); s->lOut = opt(in, "KollektorkreisInfo.RohrlaengeAussen", 0);
		int tube = (int)opt(in, "KollektorInfo.KollektorTyp", 0) == 3;
		s->eta0 = opt(in, "KollektorInfo.Eta0", tube ? 0.65 : 0.80);
		s->a1 = opt(in, "KollektorInfo.A1", tube ? 1.2 : 3.5);
		s->a2 = opt(in, "KollektorInfo.A2", tube ? 0.005 : 0.015);
	}
	if (!heatPump) return;
	s->qNenn = num(in, "WaermepumpeInfo.Nennheizleistung"); s->pNenn = num(in, "WaermepumpeInfo.ElektrischeNennleistung");
	s->pZus = opt(in, "WaermepumpeInfo.LeistungZusatzheizer", 0);
	s->vSenke = opt(in, "WaermepumpeInfo.VolumenstromNennSenke", 0);
	s->fwdSec = opt(in, "WaermepumpeInfo.ForwardSimulationTime", 0);
	s->pAux = opt(in, s->brine ? "WaermepumpeInfo.NennleistungSolepumpe" : "WaermepumpeInfo.NennleistungVentilator", 0);
	s->vAux = opt(in, s->brine ? "WaermepumpeInfo.VolumenstromSolepumpe" : "WaermepumpeInfo.VolumenstromVentilator", 0);
	s->betriebsweise = (int)num(in, "WpAnlageInfo.Werte.Betriebsweise");
	s->wpAus = flag(in, "WpAnlageInfo.Werte.WpAusUnter"); s->zusAus = flag(in, "WpAnlageInfo.Werte.ZusatzheizungAusUeber");
	s->tWpAus = opt(in, "WpAnlageInfo.Werte.TempWpAusUnter", 0) - 273.15;
	s->tZusAus = opt(in, "WpAnlageInfo.Werte.TempZusatzheizungAusUeber", 0) - 273.15;
	s->tBiv = opt(in, "WpAnlageInfo.Werte.Bivalenzpunkt", 0) - 273.15;
	s->tScMin = opt(in, "WpAnlageInfo.Werte.TempScInMin", 0) - 273.15;
	s->dtCond = opt(in, "WpAnlageInfo.Werte.DeltaTVerfluessigerBetrieb", 5);
	if (s->brine) {
		s->nBohr = num(in, "WaermequelleInfo.Werte.AnzahlBohrungen"); s->tiefe = num(in, "WaermequelleInfo.Bohrtiefe");
		s->tErd = num(in, "WaermequelleInfo.ErdreichTemperatur");
	}
	/* Carnot fraction calibrated on the nominal test point (else on the nominal power at B0/W35, A2/W35) */
	double tq = s->brine ? 273.15 : 275.15, ts = 308.15, cop = s->pNenn > 0 ? s->qNenn / s->pNenn : 0;
	for (int i = 0; i < in->ntp; i++)
		if (in->tp[i].nenn && in->tp[i].el > 0) { tq = in->tp[i].tQ; ts = in->tp[i].tS; cop = in->tp[i].heiz / in->tp[i].el; }
	s->tSrcNom = tq - 273.15;
	ts += s->dtCond / 2; /* condensing temperature, as in cop_at */
	s->etaCarnot = ts > tq + 10 && cop > 0 ? cop / (ts / (ts - tq)) : 0.45;
}

static double cop_at(System *s, double tSrc, double tSink)
{
	double tk = tSink + 273.15 + s->dtCond / 2, lift = tk - (tSrc + 273.15);
	if (lift < 10) lift = 10;
	double c = s->etaCarnot * tk / lift;
	return c < 1 ? 1 : (c > 12 ? 12 : c);
}

/* Solar irradiance on the collector plane from the horizontal global value (W/m2). */
static double plane_irradiance(double G, int hour, double lat, double tilt, double azim)
{
	if (G <= 0) return 0;
	int n = hour / 24 + 1;
	double decl = 23.45 * M_PI / 180 * sin(2 * M_PI * (284 + n) / 365.0);
	double omega = (hour % 24 + 0.5 - 12) * 15 * M_PI / 180;
	double cz = sin(lat) * sin(decl) + cos(lat) * cos(decl) * cos(omega);
	if (cz < 0.05) return G * (1 + cos(tilt)) / 2;
	double g0 = 1367 * cz, kt = G / g0;
	if (kt > 1) kt = 1;
	double fd = kt <= 0.22 ? 1 - 0.09 * kt : kt <= 0.8 ? 0.9511 - 0.1604 * kt + 4.388 * kt * kt - 16.638 * pow(kt, 3) + 12.336 * pow(kt, 4) : 0.165;
	double gd = G * fd, gb = G - gd;
	double ct = sin(decl) * sin(lat) * cos(tilt) - sin(decl) * cos(lat) * sin(tilt) * cos(azim)
		+ cos(decl) * cos(lat) * cos(tilt) * cos(omega) + cos(decl) * sin(lat) * sin(tilt) * cos(azim) * cos(omega)
		+ cos(decl) * sin(tilt) * sin(azim) * sin(omega);
	double rb = ct > 0 ? ct / cz : 0;
	if (rb > 5) rb = 5;
	return gb * rb + gd * (1 + cos(tilt)) / 2 + 0.2 * G * (1 - cos(tilt)) / 2;
}

/* Heating shape: load in W per watt of heat load at hour h (full load at the design outdoor temperature). */
static double shape(System *s, Meteo *m, int h)
{
	double tn = m->tNorm < s->thg - 1 ? m->tNorm : -12;
	return m->T[h] < s->thg ? (s->thg - m->T[h]) / (s->thg - tn) : 0;
}

/* Hourly space heat (W) for all hours; returns the annual sum (J) and the heat load (W) in *load. */
static double heat_demand(System *s, Meteo *m, double *q, double *load)
{
	double msum[12] = { 0 }, total = 0;
	for (int h = 0; h < HOURS; h++) { q[h] = shape(s, m, h); msum[month_of_day(h / 24)] += q[h] * 3600; total += q[h] * 3600; }
	if (s->mode == 0) { for (int h = 0; h < HOURS; h++) q[h] *= s->heizlast; *load = s->heizlast; return total * s->heizlast; }
	*load = total > 0 ? s->jahr / total : 0;
	for (int h = 0; h < HOURS; h++) {
		int mo = month_of_day(h / 24);
		if (s->mode == 1) q[h] *= *load;
		else q[h] = msum[mo] > 0 ? q[h] * s->monat[mo] / msum[mo] : s->monat[mo] / (MonthDays[mo] * 86400.0);
	}
	return s->jahr;
}

static double cold_water(System *s, int day)
{
	return (s->tkwF + s->tkwA) / 2 + (s->tkwA - s->tkwF) / 2 * cos(2 * M_PI * (day - 227) / 365.0);
}

/* Loss (W) of a cylindrical store (height = 2 x diameter) at temperature t in a 20 degC room. */
static double store_loss(double vol, double d, double t)
{
	if (vol <= 0 || t <= 20) return 0;
	double dia = cbrt(2 * vol / M_PI), a = 2.5 * M_PI * dia * dia;
	return LAMBDA_INS / (d > 0.01 ? d : 0.01) * a * (t - 20);
}

typedef struct { char msgs[4][BUF]; int n; } Messages;

static void add_msg(Messages *ms, const char *text) { if (ms->n < 4) snprintf(ms->msgs[ms->n++], BUF, "%s", text); }

/* Runs the year; returns -1 when the callback asked to stop. */
static int simulate(System *s, Meteo *m, Var *v, Messages *ms, SimCallback cb)
{
	static double qh[HOURS];
	double load, srcMin = 1e9;
	heat_demand(s, m, qh, &load);
	double L = s->nBohr * s->tiefe, qAvg = 0, qRun = 0, tau = 30 * 24.0;
	int fwd = (int)(s->fwdSec / 86400);
	double eSto = 0, capSto = (s->volTww + s->volKombi + s->volHzg) * 1000 * RHO_C_WATER * 30;
	double zusHzg = 0, zusTww = 0, hzg = 0, tww = 0;
	for (int i = 0; i < V_NVAR; i++) v[i] = s_tmpl[i];
	for (int d = -fwd; d < 365; d++) {
		if (cb && !cb(d + fwd)) return -1;
		for (int hd = 0; hd < 24; hd++) {
			int h = ((d + 365) % 365) * 24 + hd, rec = d >= 0;
			double ta = m->T[h], q = qh[h], qNT = q * s->anteilNT, qHT = q - qNT;
			/* hot water, circulation, stores */
			double qTww = 0, qZirk = 0, tkw = 0;
			if (s->dhw) {
				tkw = cold_water(s, h / 24);
				qTww = s->vDhw / 24 * RHO_C_WATER * (s->tSoll - tkw) / 3600; if (qTww < 0) qTww = 0;
				if (s->zirk) qZirk = U_PIPE * 0.05 * s->vDhw * (s->tSoll - 20);
			}
			double tHeat = (s->anteilNT * s->tvlNT + (1 - s->anteilNT) * s->tvlHT);
			double wvSp = store_loss(s->volTww, s->dTww, s->tSoll) + store_loss(s->volKombi, s->dKombi, s->dhw ? s->tSoll : tHeat);
			double wvP = q > 0 ? store_loss(s->volHzg, s->dHzg, tHeat) : 0;
			/* collector */
			double gp = 0, qKK = 0, ri = 0, ra = 0;
			if (s->coll && s->area > 0) {
				gp = plane_irradiance(m->G[h], h, m->lat * M_PI / 180, s->tilt, s->azim);
				double tm = s->kombi || s->twwSp || !s->puffer ? (s->dhw ? s->tSoll : tHeat) : tHeat, dt = tm - ta;
				double g = s->area * (s->eta0 * gp - s->a1 * dt - s->a2 * dt * dt);
				double net = 0, serve = qTww + qZirk + wvSp + ((s->kombi || s->puffer) ? q + wvP : 0);
				if (g > 0) {
					ri = U_PIPE * s->lIn * (tm - 20); ra = U_PIPE * s->lOut * (tm - ta);
					net = g - ri - ra;
					if (net <= 0) net = ri = ra = 0;
				}
				/* the store takes up what is not used at once (up to 30 K above its set point) and gives it later */
				double avail = net * 3600 + eSto, used = avail < serve * 3600 ? avail : serve * 3600;
				eSto = avail - used < capSto ? avail - used : capSto;
				qKK = used / 3600;
			}
			/* heat pump */
			double rest = q + qTww + qZirk + wvSp + wvP - qKK, restTww = qTww + qZirk + wvSp > qKK ? qTww + qZirk + wvSp - qKK : 0;
			double tSrc = ta, tRad = ta;
			if (s->brine) {
				/* ground around the probe follows the mean extraction; the brine is colder by the extraction while running */
				tRad = s->tErd - (L > 0 ? qAvg / L * R_GROUND : 0);
				tSrc = tRad - (L > 0 ? qRun / L * R_BORE : 0);
			}
			/* heating curve: flow temperature from room temperature at no load to the design flow at full load */
			double tSinkH = s->ti + (tHeat - s->ti) * (load > 0 ? (q / load > 1 ? 1 : q / load) : 1);
			double copH = cop_at(s, tSrc, tSinkH), copW = cop_at(s, tSrc, s->tSoll + 5);
			double cap = s->qNenn * (1 + 0.03 * (tSrc - s->tSrcNom)); if (cap < 0.3 * s->qNenn) cap = 0.3 * s->qNenn;
			int wpOn = !(s->wpAus && ta < s->tWpAus), zusOn = s->betriebsweise == 2 && !(s->zusAus && ta > s->tZusAus);
			double qWp = rest, qZ = 0;
			if (!wpOn && zusOn) { qWp = 0; qZ = rest; }
			else if (zusOn && ta < s->tBiv && rest > cap) { qWp = cap; qZ = rest - cap; }
			if (s->pZus > 0 && qZ > s->pZus && wpOn) { qWp += qZ - s->pZus; qZ = s->pZus; }
			double wShare = rest > 0 ? restTww / rest : 0;
			double el = qWp * (wShare / copW + (1 - wShare) / copH);
			double run = cap > 0 ? qWp / cap : 0; if (run > 1) run = 1;
			double aux = s->pAux * run, cold = qWp - el, tIn = tSrc, tOut = tSrc;
			if (run > 0 && s->vAux > 0) tOut = tIn - cold / run / ((s->brine ? RHO_C_BRINE : RHO_C_AIR) * s->vAux / 3.6e6);
			if (!s->brine && run > 0 && s->vAux <= 0) tOut = tIn - 5 * run;
			if (s->brine) { qAvg += (cold - qAvg) / tau; qRun = run > 0 ? cold / run : 0; }
			if (!rec) continue;
			if (run > 0 && tIn < srcMin) srcMin = tIn;
			zusHzg += qZ * (1 - wShare); zusTww += qZ * wShare; hzg += q; tww += qTww + qZirk;
			add(&v[V_GHOR], h, m->G[h]); add(&v[V_EWP], h, qWp); add(&v[V_ELEK], h, el); add(&v[V_AUX], h, aux);
			add(&v[V_ZUS], h, qZ); add(&v[V_TWW], h, qTww); add(&v[V_HT], h, qHT); add(&v[V_NT], h, qNT);
			add(&v[V_ZIRK], h, qZirk); add(&v[V_WVSP], h, wvSp); add(&v[V_WVP], h, wvP);
			add(&v[V_DEM], h, qWp + qZ + qKK); add(&v[V_HEAT], h, qWp + qZ); add(&v[V_ELSYS], h, el + qZ + aux);
			if (s->brine) { add(&v[V_TRAD], h, tRad); add(&v[V_TSEIN], h, tIn); add(&v[V_TSAUS], h, tOut); }
			else { add(&v[V_TLEIN], h, tIn); add(&v[V_TLAUS], h, tOut); }
			if (s->coll) { add(&v[V_EKK], h, qKK); add(&v[V_RI], h, ri); add(&v[V_RA], h, ra); add(&v[V_GPLANE], h, gp * s->area); }
		}
	}
	for (int i = 0; i < V_NVAR; i++) v[i].on = v[i].name != NULL;
	finish(v);
	if (!s->brine) v[V_TRAD].on = v[V_TSEIN].on = v[V_TSAUS].on = 0;
	else v[V_TLEIN].on = v[V_TLAUS].on = 0;
	if (!s->coll) v[V_EKK].on = v[V_RI].on = v[V_RA].on = v[V_DECK].on = v[V_NG].on = 0;
	if (hzg > 0 && zusHzg / hzg > 0.2)
		add_msg(ms, "Der Zusatzheizer deckt einen großen Teil des Heizwärmebedarfs.");
	if (tww > 0 && zusTww / tww > 0.2)
		add_msg(ms, "Der Zusatzheizer deckt einen großen Teil des Trinkwarmwasserbedarfs.");
	if (s->brine && srcMin < 1e8 && srcMin < s->tScMin)
		add_msg(ms, "Die Soletemperatur unterschreitet die minimale Quelleneintrittstemperatur der Wärmepumpe.");
	return 0;
}

/* ---------- result document ---------- */
static void xml_text(FILE *f, const char *s)
{
	for (; *s; s++)
		switch (*s) {
		case '&': fputs("&amp;", f); break;
		case '<': fputs("&lt;", f); break;
		case '>': fputs("&gt;", f); break;
		case '"': fputs("&quot;", f); break;
		default: fputc(*s, f);
		}
}

static void num_out(FILE *f, double d) { fprintf(f, "%.17g", isfinite(d) ? d : 0.0); }

typedef struct { const char *name; double value; } MainValue;

static int write_result(const char *path, Input *in, Messages *ms, MainValue *mi, int nmi, Var *v, char *err)
{
	FILE *f = fopen(path, "w");
	if (!f) { set_err(err, "Ergebnisdatei kann nicht geschrieben werden: %s", path); return 101; }
	fprintf(f, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<SimulationResults>\n");
	fprintf(f, "  <HasInputMissingParameters>%s</HasInputMissingParameters>\n", in->missing ? "true" : "false");
	fprintf(f, "  <HasInputParametersWithErrors>%s</HasInputParametersWithErrors>\n", in->invalid ? "true" : "false");
	fprintf(f, "  <PostSimulationMessages>\n");
	for (int i = 0; ms && i < ms->n; i++) { fputs("    <SimulationMessage><Message>", f); xml_text(f, ms->msgs[i]); fputs("</Message></SimulationMessage>\n", f); }
	fprintf(f, "  </PostSimulationMessages>\n  <MainInfo>\n");
	for (int i = 0; i < nmi; i++) { fprintf(f, "    <MainInfoValue Name=\"%s\" Value=\"", mi[i].name); num_out(f, mi[i].value); fputs("\"/>\n", f); }
	fprintf(f, "  </MainInfo>\n  <ResultVariables>\n");
	for (int i = 0; v && i < V_NVAR; i++) {
		if (!v[i].on) continue;
		fputs("    <ResultVariable Name=\"", f); xml_text(f, v[i].name); fputs("\" Unit=\"", f); xml_text(f, v[i].unit);
		fputs("\">\n      <Yearly>", f); num_out(f, v[i].y); fputs("</Yearly>\n      <Monthly>", f);
		for (int k = 0; k < 12; k++) { fputs("<double>", f); num_out(f, v[i].m[k]); fputs("</double>", f); }
		fputs("</Monthly>\n      <Weekly>", f);
		for (int k = 0; k < 52; k++) { fputs("<double>", f); num_out(f, v[i].w[k]); fputs("</double>", f); }
		fputs("</Weekly>\n    </ResultVariable>\n", f);
	}
	fprintf(f, "  </ResultVariables>\n</SimulationResults>\n");
	int bad = ferror(f);
	if (fclose(f) != 0 || bad) { set_err(err, "Ergebnisdatei kann nicht geschrieben werden: %s", path); return 101; }
	return 0;
}

/* Main-info values: location, cold water, heat load and annual demand, JAZ VDI 4650, collector irradiation. */
static int main_info(System *s, Meteo *m, int heatPump, MainValue *mi)
{
	static double qh[HOURS];
	double load, year = heat_demand(s, m, qh, &load), tm[12] = { 0 }, ty = 0, srcSum = 0, srcN = 0, gk = 0;
	for (int h = 0; h < HOURS; h++) {
		tm[month_of_day(h / 24)] += m->T[h] / (MonthDays[month_of_day(h / 24)] * 24.0); ty += m->T[h] / HOURS;
		if (qh[h] > 0) { srcSum += m->T[h]; srcN++; }
		if (s->coll && s->area > 0) gk += plane_irradiance(m->G[h], h, m->lat * M_PI / 180, s->tilt, s->azim) * s->area;
	}
	int n = 0;
	mi[n++] = (MainValue){ "WetterBreitengrad", m->lat * M_PI / 180 };
	mi[n++] = (MainValue){ "WetterLaengengrad", m->lon * M_PI / 180 };
	/* ground-borne cold water: monthly air mean damped to a third of its swing, one month late */
	mi[n++] = (MainValue){ "KaltwasserFebruar", ty + (tm[0] - ty) / 3 };
	mi[n++] = (MainValue){ "KaltwasserAugust", ty + (tm[6] - ty) / 3 };
	mi[n++] = (MainValue){ "Normwaermestrombedarf", load };
	mi[n++] = (MainValue){ "WaermebedarfJaehrlich", year };
	double jaz = 0;
	if (heatPump && s->etaCarnot > 0) {
		/* source: ground a few kelvin below undisturbed (brine) or the mean air temperature of the heating hours; sink: design flow */
		double src = s->brine ? s->tErd - 5 : (srcN > 0 ? srcSum / srcN : ty), sink = s->anteilNT * s->tvlNT + (1 - s->anteilNT) * s->tvlHT;
		double qW = s->dhw ? s->vDhw * 365 * RHO_C_WATER * (s->tSoll - (s->tkwF + s->tkwA) / 2) : 0, qH = year;
		double copH = cop_at(s, src, sink), copW = cop_at(s, src, s->tSoll + 5);
		jaz = qH + qW > 0 ? (qH + qW) / (qH / copH + qW / copW) : copH;
	}
	mi[n++] = (MainValue){ "Jahresergebnisse.JazVdi4650", jaz };
	mi[n++] = (MainValue){ "Jahresergebnisse.GKollektor", gk };
	return n;
}

/* ---------- exports ---------- */
int LoadLibraries(const char *exe, const char *visual, const char *units, const char *meteo, const char *textdomain, const char *log, char *err)
{
	locale_t old = enter_c();
	char p[BUF]; struct stat st;
	(void)visual; (void)units; (void)meteo; (void)textdomain; (void)log;
	if (err) err[0] = 0;
	fix_path(exe, p);
	int rc = 0;
	if (stat(p, &st) != 0 || !S_ISDIR(st.st_mode)) { set_err(err, "Programmverzeichnis nicht gefunden: %s", p); rc = 101; }
	else snprintf(s_exePath, sizeof s_exePath, "%s", p);
	uselocale(old);
	return rc;
}

int FreeLibraries(char *err) { if (err) err[0] = 0; return 0; }

void SetLanguageCode(const char *code) { snprintf(s_language, sizeof s_language, "%s", code ? code : ""); }

void LocalizeString(const char *in, char *out) { if (out) snprintf(out, BUF, "%s", in ? in : ""); }

/* Common start: template, input file. Returns 0 or an error code. */
static int begin(const char *tmpl, const char *inputFile, Input *in, char *err)
{
	char p[BUF];
	if (err) err[0] = 0;
	fix_path(tmpl, p);
	if (!tmpl || !file_exists(p)) { set_err(err, "Anlagenvorlage kann nicht geladen werden: %s", p); return 1001; }
	fix_path(inputFile, p);
	return read_input(p, in, err);
}

int CheckSystem(const char *tmpl, const char *cfg, const char *res, char *err)
{
	locale_t old = enter_c();
	static Input in; System s;
	(void)cfg;
	int rc = begin(tmpl, res, &in, err);
	if (rc == 0) {
		read_system(&in, &s, 1);
		int nenn = 0;
		for (int i = 0; i < in.ntp; i++) nenn |= in.tp[i].nenn;
		if (in.missing) { rc = 4001; set_err(err, "Kein Wert vorhanden: %s", in.firstBad); }
		else if (in.invalid) { rc = 4004; set_err(err, "Der Wert ist keine Zahl: %s", in.firstBad); }
		else if ((s.mode == 0 ? s.heizlast : s.jahr) <= 0) { rc = 6001; set_err(err, "Der Heizwärmebedarf muss größer als 0 sein.", NULL); }
		else if (s.betriebsweise == 1 && s.qNenn < s.heizlast) {
			rc = 6004; set_err(err, "Die Wärmepumpe ist für den monovalenten Betrieb zu klein.", NULL);
		}
		else if (!nenn) { rc = 6005; set_err(err, "Die Wärmepumpe hat keinen Nennleistungsprüfpunkt.", NULL); }
		else if (s.anteilNT < 1 && !s.radiatoren) { rc = 6020; set_err(err, "Die Anlage ist nicht für Radiatoren geeignet: der Niedertemperaturanteil muss 100 %% sein.", NULL); }
	}
	uselocale(old);
	return rc;
}

int SimulateSystem(SimCallback cb, const char *tmpl, const char *cfg, const char *res, const char *save, char *err)
{
	locale_t old = enter_c();
	static Input in; static Meteo m; static Var v[V_NVAR]; System s; Messages ms = { .n = 0 }; MainValue mi[8];
	char out[BUF];
	(void)save;
	int rc = begin(tmpl, cfg, &in, err);
	if (rc == 0) {
		read_system(&in, &s, 1);
		fix_path(res, out);
		if (in.missing || in.invalid) rc = write_result(out, &in, &ms, mi, 0, NULL, err);
		else if ((rc = read_meteo(&in, &m, err)) == 0) {
			if (simulate(&s, &m, v, &ms, cb) < 0) rc = -1;
			else rc = write_result(out, &in, &ms, mi, main_info(&s, &m, 1, mi), v, err);
		}
	}
	uselocale(old);
	return rc;
}

int BuildInitializedMainInfo(const char *tmpl, const char *cfg, const char *res, char *err)
{
	locale_t old = enter_c();
	static Input in; static Meteo m; System s; MainValue mi[8];
	char out[BUF];
	int rc = begin(tmpl, cfg, &in, err);
	if (rc == 0) {
		int heatPump = has(&in, "WaermepumpeInfo.Nennheizleistung");
		read_system(&in, &s, heatPump);
		fix_path(res, out);
		/* values not given count as 0: each page asks for the values it has (cold water before heating) */
		in.missing = in.invalid = 0;
		if ((rc = read_meteo(&in, &m, err)) == 0) {
			int n = main_info(&s, &m, heatPump, mi);
			rc = write_result(out, &in, NULL, mi, n, NULL, err);
		}
	}
	uselocale(old);
	return rc;
}
