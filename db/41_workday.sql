-- 작업달력 (WorkdayManager): 회사별로 한 해의 날마다 한 행
-- CreateWorkday가 일요일, 쉬는 토요일, 회사휴일(40_holiday.sql의 COMP_HOLIDAY)로 휴일을 정하고
-- 음력일자는 음력 달력(42_lunar.sql의 LUNAR_MONTH)에서 찾는다. 표 이름은 부를 때 찾으므로 파일 순서와 상관없다.
-- WORK_CNT는 그 해의 작업일(휴일이 아닌 날)에 날짜 순으로 1, 2, 3… 번호를 매긴 것이고, 휴일에는 NULL이다.

CREATE TABLE WORK_CALENDAR (
    COMP_CD     VARCHAR(10)  NOT NULL,
    WORK_DAY    DATE         NOT NULL,
    LUNAR_DAY   VARCHAR(10)  NULL,                   -- 음력 월-일 ('12-01', 윤달은 '윤06-01'), 음력 자료 밖이면 NULL
    WEEK        INT          NOT NULL,               -- 그 해의 주차 (일요일 시작, 1월 1일이 든 주가 1주)
    DAY_WEEK    VARCHAR(3)   NOT NULL,               -- 요일 (일 월 화 수 목 금 토)
    WORK_CNT    INT          NULL,                   -- 작업일 번호, 휴일은 NULL
    HOL_YN      CHAR(1)      NOT NULL DEFAULT 'N',   -- 휴일이면 'Y'
    HOL_NM      VARCHAR(200) NULL,                   -- 휴일 사유
    REG_ID      VARCHAR(20)  NULL,
    REG_DT      DATETIME     NULL,
    PRIMARY KEY (COMP_CD, WORK_DAY)
);

DELIMITER //

-- 한 회사 한 해의 작업일 번호를 날짜 순으로 다시 매긴다 (휴일은 NULL)
CREATE PROCEDURE SetWorkdayCnt(IN COMP_CD VARCHAR(10), IN YY INT)
BEGIN
    UPDATE WORK_CALENDAR w
      LEFT JOIN (SELECT c.WORK_DAY, ROW_NUMBER() OVER (ORDER BY c.WORK_DAY) AS CNT
                   FROM WORK_CALENDAR c
                  WHERE c.COMP_CD = COMP_CD
                    AND c.WORK_DAY >= MAKEDATE(YY, 1)
                    AND c.WORK_DAY <  MAKEDATE(YY + 1, 1)
                    AND c.HOL_YN = 'N') n
        ON n.WORK_DAY = w.WORK_DAY
       SET w.WORK_CNT = n.CNT
     WHERE w.COMP_CD = COMP_CD
       AND w.WORK_DAY >= MAKEDATE(YY, 1)
       AND w.WORK_DAY <  MAKEDATE(YY + 1, 1);
END //

-- 작업달력 생성: 그 회사 그 해의 날을 모두 지우고 새로 만든다.
--   일요일은 휴일. 한 달의 n번째 토요일은 S_n이 'Y'면 작업일, 아니면 휴일.
--   양력 회사휴일(SOLAR_YN = 'Y')은 그 월일이 SOLAR_NM 휴일.
--   음력 회사휴일(LUNAR_YN = 'Y')은 윤달이 아닌 그 음력 월일의 양력 날짜와 그 앞 LUNAR_PRE_DD 일,
--   뒤 LUNAR_NEXT_DD 일이 LUNAR_NM 휴일. 앞뒤 음력 해의 날도 이 해에 떨어지면 넣는다
--   (2025년 1월 28일은 음력 2025년 설날의 앞날). 그 달에 없는 날(29일인 달의 30일)은 만들지 않는다.
--   한 날에 휴일 사유가 여럿이면 ', '로 잇는다.
CREATE PROCEDURE CreateWorkday(IN COMP_CD VARCHAR(10), IN YY VARCHAR(4),
                               IN S_1 VARCHAR(1), IN S_2 VARCHAR(1), IN S_3 VARCHAR(1),
                               IN S_4 VARCHAR(1), IN S_5 VARCHAR(1), IN REG_ID VARCHAR(20))
BEGIN
    DECLARE v_yy   INT;
    DECLARE v_from DATE;
    DECLARE v_to   DATE;

    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    IF COMP_CD IS NULL OR COMP_CD = '' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '사업장을 선택하십시오.';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM COMPANY c WHERE c.COMP_CD = COMP_CD) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '없는 사업장입니다.';
    END IF;
    IF YY IS NULL OR YY NOT REGEXP '^[0-9]{4}$' OR YY < '1901' THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '연도가 올바르지 않습니다.';
    END IF;

    SET v_yy   = CAST(YY AS SIGNED);
    SET v_from = MAKEDATE(v_yy, 1);
    SET v_to   = MAKEDATE(v_yy + 1, 1);

    START TRANSACTION;

    DELETE w
      FROM WORK_CALENDAR w
     WHERE w.COMP_CD = COMP_CD
       AND w.WORK_DAY >= v_from
       AND w.WORK_DAY <  v_to;

    -- 그 해의 날마다 음력일자, 주차, 요일과 주말 휴일
    INSERT INTO WORK_CALENDAR (COMP_CD, WORK_DAY, LUNAR_DAY, WEEK, DAY_WEEK, WORK_CNT, HOL_YN, HOL_NM, REG_ID, REG_DT)
    WITH RECURSIVE d (DT) AS (
        SELECT v_from
        UNION ALL
        SELECT d.DT + INTERVAL 1 DAY FROM d WHERE d.DT + INTERVAL 1 DAY < v_to
    )
    SELECT COMP_CD,
           d.DT,
           CASE WHEN lm.SOLAR_DT IS NOT NULL
                THEN CONCAT(IF(lm.LEAP_YN = 'Y', '윤', ''),
                            LPAD(lm.LUNAR_MM, 2, '0'), '-',
                            LPAD(DATEDIFF(d.DT, lm.SOLAR_DT) + 1, 2, '0'))
           END,
           WEEK(d.DT, 0) + IF(DAYOFWEEK(v_from) = 1, 0, 1),
           ELT(DAYOFWEEK(d.DT), '일', '월', '화', '수', '목', '금', '토'),
           NULL,
           CASE WHEN DAYOFWEEK(d.DT) = 1 THEN 'Y'
                WHEN DAYOFWEEK(d.DT) = 7
                     AND IFNULL(ELT(FLOOR((DAY(d.DT) - 1) / 7) + 1, S_1, S_2, S_3, S_4, S_5), 'N') <> 'Y' THEN 'Y'
                ELSE 'N'
           END,
           CASE WHEN DAYOFWEEK(d.DT) = 1 THEN '일요일'
                WHEN DAYOFWEEK(d.DT) = 7
                     AND IFNULL(ELT(FLOOR((DAY(d.DT) - 1) / 7) + 1, S_1, S_2, S_3, S_4, S_5), 'N') <> 'Y' THEN '토요휴무'
           END,
           REG_ID,
           NOW()
      FROM d
      LEFT JOIN LUNAR_MONTH lm
        ON d.DT >= lm.SOLAR_DT
       AND d.DT <  lm.SOLAR_DT + INTERVAL lm.DAYS DAY;

    -- 회사휴일 (양력, 음력)
    UPDATE WORK_CALENDAR w
      JOIN (SELECT t.WORK_DAY, GROUP_CONCAT(DISTINCT t.HOL_NM ORDER BY t.HOL_NM SEPARATOR ', ') AS HOL_NM
              FROM (-- 양력: 그 월일
                    SELECT c.WORK_DAY, IFNULL(h.SOLAR_NM, '휴일') AS HOL_NM
                      FROM WORK_CALENDAR c
                      JOIN COMP_HOLIDAY h
                        ON h.COMP_CD = c.COMP_CD
                       AND h.MMDD = DATE_FORMAT(c.WORK_DAY, '%m%d')
                     WHERE c.COMP_CD = COMP_CD
                       AND c.WORK_DAY >= v_from
                       AND c.WORK_DAY <  v_to
                       AND h.SOLAR_YN = 'Y'
                    UNION ALL
                    -- 음력: 앞뒤 음력 해까지 보아 그 음력 월일(윤달 아님)의 앞뒤 날
                    SELECT c.WORK_DAY, IFNULL(h.LUNAR_NM, '휴일')
                      FROM COMP_HOLIDAY h
                      JOIN LUNAR_MONTH lm
                        ON lm.LUNAR_MM = CAST(SUBSTRING(h.MMDD, 1, 2) AS SIGNED)
                       AND lm.LEAP_YN = 'N'
                       AND lm.LUNAR_YY BETWEEN v_yy - 1 AND v_yy + 1
                       AND CAST(SUBSTRING(h.MMDD, 3, 2) AS SIGNED) <= lm.DAYS
                      JOIN WORK_CALENDAR c
                        ON c.COMP_CD = h.COMP_CD
                       AND c.WORK_DAY BETWEEN lm.SOLAR_DT + INTERVAL (CAST(SUBSTRING(h.MMDD, 3, 2) AS SIGNED) - 1 - h.LUNAR_PRE_DD) DAY
                                          AND lm.SOLAR_DT + INTERVAL (CAST(SUBSTRING(h.MMDD, 3, 2) AS SIGNED) - 1 + h.LUNAR_NEXT_DD) DAY
                     WHERE h.COMP_CD = COMP_CD
                       AND h.LUNAR_YN = 'Y'
                       AND c.WORK_DAY >= v_from
                       AND c.WORK_DAY <  v_to) t
             GROUP BY t.WORK_DAY) x
        ON x.WORK_DAY = w.WORK_DAY
       SET w.HOL_YN = 'Y',
           w.HOL_NM = x.HOL_NM
     WHERE w.COMP_CD = COMP_CD;

    CALL SetWorkdayCnt(COMP_CD, v_yy);

    COMMIT;
END //

-- 작업달력 조회: 그 회사 그 해의 날을 날짜 순으로, 그리드가 묶는 열 모두 (COMP_CD 포함)
CREATE PROCEDURE GetWorkdayManager(IN COMP_CD VARCHAR(10), IN YY VARCHAR(4))
BEGIN
    SELECT w.COMP_CD, w.WORK_DAY, w.LUNAR_DAY, w.WEEK, w.DAY_WEEK, w.WORK_CNT, w.HOL_YN, w.HOL_NM
      FROM WORK_CALENDAR w
     WHERE w.COMP_CD = COMP_CD
       AND YY REGEXP '^[0-9]{4}$'
       AND w.WORK_DAY >= MAKEDATE(CAST(YY AS SIGNED), 1)
       AND w.WORK_DAY <  MAKEDATE(CAST(YY AS SIGNED) + 1, 1)
     ORDER BY w.WORK_DAY;
END //

-- 작업달력 저장: 임시 테이블 ADATA (COMP_CD, WORK_DAY, HOL_YN, HOL_NM, ROW_STATUS)의 수정(MOD) 행으로
-- 그 날의 휴일 여부와 사유를 바꾸고, 바뀐 회사·연도의 작업일 번호를 다시 매긴다.
-- 날을 더하거나 지우는 것은 생성으로만 하므로 ADD, DEL 행은 거절한다.
-- ADATA.WORK_DAY는 DATETIME으로 오므로 DATE()로 견준다. 거절은 SIGNAL로 알리고 아무것도 바뀌지 않는다.
CREATE PROCEDURE SaveWorkdayManager(IN REG_ID VARCHAR(20))
BEGIN
    DECLARE v_msg  VARCHAR(500) DEFAULT NULL;
    DECLARE v_comp VARCHAR(10);
    DECLARE v_yy   INT;
    DECLARE v_done INT DEFAULT 0;
    DECLARE cur_year CURSOR FOR
        SELECT DISTINCT a.COMP_CD, YEAR(a.WORK_DAY) FROM TMP_WORKDAY_SAVE a;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;

    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    -- ADATA를 작업용 임시 표로 옮기면서 값을 정리한다 (빈 휴일 여부는 'N').
    DROP TEMPORARY TABLE IF EXISTS TMP_WORKDAY_SAVE;
    CREATE TEMPORARY TABLE TMP_WORKDAY_SAVE (
        COMP_CD     TEXT,
        WORK_DAY    DATE,
        HOL_YN      TEXT,
        HOL_NM      TEXT,
        ROW_STATUS  TEXT
    );
    INSERT INTO TMP_WORKDAY_SAVE
    SELECT TRIM(a.COMP_CD),
           DATE(a.WORK_DAY),
           IFNULL(NULLIF(TRIM(a.HOL_YN), ''), 'N'),
           NULLIF(TRIM(a.HOL_NM), ''),
           UPPER(TRIM(a.ROW_STATUS))
      FROM ADATA a;

    -- 행마다 검사하여 처음 걸린 사유를 알린다
    SELECT x.MSG INTO v_msg
      FROM (SELECT CASE
                     WHEN a.ROW_STATUS = 'ADD'
                       THEN '작업달력에 날을 추가할 수 없습니다. 생성으로 만드십시오.'
                     WHEN a.ROW_STATUS = 'DEL'
                       THEN '작업달력의 날은 삭제할 수 없습니다. 생성으로 다시 만드십시오.'
                     WHEN a.ROW_STATUS IS NULL OR a.ROW_STATUS <> 'MOD'
                       THEN '알 수 없는 행 상태입니다.'
                     WHEN a.HOL_YN NOT IN ('Y', 'N')
                       THEN CONCAT('휴일 여부는 Y 또는 N이어야 합니다: ', IFNULL(a.WORK_DAY, ''))
                     WHEN NOT EXISTS (SELECT 1 FROM WORK_CALENDAR c
                                       WHERE c.COMP_CD = a.COMP_CD AND c.WORK_DAY = a.WORK_DAY)
                       THEN CONCAT('작업달력에 없는 날입니다: ', IFNULL(a.WORK_DAY, ''))
                     WHEN CHAR_LENGTH(a.HOL_NM) > 200
                       THEN CONCAT('사유는 200자까지입니다: ', a.WORK_DAY)
                     ELSE NULL
                   END AS MSG
              FROM TMP_WORKDAY_SAVE a) x
     WHERE x.MSG IS NOT NULL
     LIMIT 1;
    IF v_msg IS NOT NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    START TRANSACTION;

    UPDATE WORK_CALENDAR w
      JOIN TMP_WORKDAY_SAVE a ON a.COMP_CD = w.COMP_CD AND a.WORK_DAY = w.WORK_DAY
       SET w.HOL_YN = a.HOL_YN,
           w.HOL_NM = a.HOL_NM,
           w.REG_ID = REG_ID,
           w.REG_DT = NOW();

    -- 바뀐 회사·연도마다 작업일 번호를 다시 (위의 SELECT INTO가 NOT FOUND로 v_done을 올렸을 수 있다)
    SET v_done = 0;
    OPEN cur_year;
    read_loop: LOOP
        FETCH cur_year INTO v_comp, v_yy;
        IF v_done = 1 THEN
            LEAVE read_loop;
        END IF;
        CALL SetWorkdayCnt(v_comp, v_yy);
    END LOOP;
    CLOSE cur_year;

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_WORKDAY_SAVE;
END //

DELIMITER ;
